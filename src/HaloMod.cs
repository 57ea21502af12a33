/*
 * Declares two head-slot clothing items that differ only in name, each with its own
 * tailoring-table recipe. Neither item overrides GetFlatStats, so this code gives them no stat
 * bonuses, and both set Starter to true. Each recipe constructor sets one product, one glass and
 * one cloth at fixed counts, and a skill-scaled craft time, then calls Initialize and registers
 * with the tailoring table.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [Weight(100)]
    public class MelranorHaloBrownItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Halo (Brown)"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Are you an angel ?"); } }
        public override string Slot { get { return "Head"; } }

        public override bool Starter { get { return true; } }

    }

    [RequiresSkill(typeof(TailoringSkill), 2)]
    public class MelranorHaloBrownRecipe : Recipe
    {
        public MelranorHaloBrownRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<MelranorHaloBrownItem>(1)
            };

            // Plain counts: one glass and one cloth, not adjusted by skill or talent.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GlassItem>(1),
                new CraftingElement<ClothItem>(1),
            };

            // Base time of 1 minute, still scaled by tailoring skill and the speed talents even
            // though the ingredients are not.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorHaloBrownRecipe), Item.Get<MelranorHaloBrownItem>().UILink(), 1, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Halo (Brown)"), typeof(MelranorHaloBrownRecipe));
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }

    /// <summary>
    /// Same setup as the brown halo; only the names differ.
    /// </summary>
    [Serialized]
    [Weight(100)]
    public class MelranorHaloBlondItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Halo (Blond)"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Are you an angel ?"); } }
        public override string Slot { get { return "Head"; } }

        public override bool Starter { get { return true; } }

    }

    [RequiresSkill(typeof(TailoringSkill), 2)]
    public class MelranorHaloBlondRecipe : Recipe
    {
        public MelranorHaloBlondRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<MelranorHaloBlondItem>(1)
            };

            // A fixed one glass and one cloth, matching the brown halo recipe.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GlassItem>(1),
                new CraftingElement<ClothItem>(1),
            };

            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorHaloBlondRecipe), Item.Get<MelranorHaloBlondItem>().UILink(), 1, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            // Passes its own recipe type, so the two halo recipes are kept apart despite having
            // identical ingredients.
            this.Initialize(Localizer.DoStr("Halo (Blond)"), typeof(MelranorHaloBlondRecipe));
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }
}
