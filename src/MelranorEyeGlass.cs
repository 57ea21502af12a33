/*
 * Registers a Tailoring recipe that turns one log and one glass into one eyeglass at the tailoring
 * table, and defines that eyeglass as a facewear clothing item weighing 100. The recipe
 * constructor sets products, ingredients and craft time first. Only then does it add itself to the
 * table, so the table receives a fully built recipe.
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
    /// <summary>
    /// Crafting this needs the Tailoring skill at level 2, as every recipe in this set does.
    /// </summary>
    [RequiresSkill(typeof(TailoringSkill), 2)]
    public class MelranorEyeGlassRecipe : Recipe
    {
        public MelranorEyeGlassRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<MelranorEyeGlassItem>(1) };
            // Both ingredients use the fixed-count form, so one log and one glass are needed
            // whatever the crafter's skill or talents.
            this.Ingredients = new CraftingElement[] 
            { 
                new CraftingElement<LogItem>(1),
                new CraftingElement<GlassItem>(1),
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorEyeGlassRecipe), Item.Get<MelranorEyeGlassItem>().UILink(), 5, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Eyeglass"), typeof(MelranorEyeGlassRecipe));
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }

    [Serialized]
    [Weight(100)]
    public class MelranorEyeGlassItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Eyeglass"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("To see better with only one eye..."); } }
        public override string Slot { get { return "Facewear"; } }

        public override bool Starter { get { return true; } }
    }
}
