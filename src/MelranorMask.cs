/*
 * Registers a Tailoring recipe that makes a diving mask from one log and one glass at the
 * tailoring table, and defines the mask as a facewear clothing item weighing 100.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Modules;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using static Eco.Gameplay.Skills.TailoringSkill;

namespace Eco.Mods.TechTree
{
    [RequiresSkill(typeof(TailoringSkill), 2)]
    public class MelranorMaskRecipe : Recipe
    {
        public MelranorMaskRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<MelranorMaskItem>(1) };
            // This is the same fixed single log and glass as the eyeglass and glasses recipes, so
            // skill and talents leave the cost unchanged.
            this.Ingredients = new CraftingElement[] 
            { 
                new CraftingElement<LogItem>(1),
                new CraftingElement<GlassItem>(1),
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorMaskRecipe), Item.Get<MelranorMaskItem>().UILink(), 5, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            // The name given to Initialize matches the item's DisplayName.
            this.Initialize(Localizer.DoStr("Diving Mask"), typeof(MelranorMaskRecipe));
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }

    [Serialized]
    [Weight(100)]
    public class MelranorMaskItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Diving Mask"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Don't run out of air !"); } }
        public override string Slot { get { return "Facewear"; } }

        public override bool Starter { get { return true; } }
    }
}
