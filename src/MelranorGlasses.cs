/*
 * Registers a Tailoring recipe that makes one pair of glasses from one log and one glass at the
 * tailoring table, and defines the glasses as a facewear clothing item weighing 100. Ingredients,
 * slot and recipe layout match the eyeglass; only the names and description differ.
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
    public class MelranorGlassesRecipe : Recipe
    {
        public MelranorGlassesRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<MelranorGlassesItem>(1) };
            this.Ingredients = new CraftingElement[] 
            { 
                new CraftingElement<LogItem>(1),
                new CraftingElement<GlassItem>(1),
            };
            // Craft time is built from a base of 5 minutes together with the Tailoring skill and
            // the focused and parallel speed talents named after it. The product's UI link is
            // passed alongside these.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorGlassesRecipe), Item.Get<MelranorGlassesItem>().UILink(), 5, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Glasses"), typeof(MelranorGlassesRecipe));
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }

    [Serialized]
    [Weight(100)]
    public class MelranorGlassesItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Glasses"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Can you see any better ?"); } }
        public override string Slot { get { return "Facewear"; } }

        public override bool Starter { get { return true; } }
    }
}
