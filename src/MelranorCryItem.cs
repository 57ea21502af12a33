/*
 * Declares a facewear item and the tailoring recipe that turns logs and plant fibers into one. The
 * item overrides only constant properties. The recipe's constructor sets the product, scaled
 * ingredients and scaled craft time in that order. It then calls Initialize and registers the
 * finished recipe with the tailoring table.
 */
namespace Eco.Mods.TechTree
{
    using System.ComponentModel;
    using Eco.Core.Items;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Objects;
    using Eco.World.Blocks;
    using Eco.Shared;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Shared.Items;
    using Eco.World;

    /// <summary>
    /// Serialized ties the item into the game's saving; Weight sets 100 per item.
    /// </summary>
    [Serialized]
    [Weight(100)]
    public class MelranorCryItem : ClothingItem
    {
        /// <summary>
        /// The same literal is reused as the recipe name below.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("SmileyCry"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hide or show your emotions..."); } }

        public override string Slot { get { return "Facewear"; } }
        public override bool Starter => true;
    }

    /// <summary>
    /// Requires Tailoring level 2.
    /// </summary>
    [RequiresSkill(typeof(TailoringSkill), 2)]
    public class MelranorCryRecipe : Recipe
    {
        public MelranorCryRecipe()
        {

            this.Products = new CraftingElement[]
            {
                new CraftingElement<MelranorCryItem>(1),
            };
            // 5 logs and 25 plant fibers at base, scaled by Tailoring skill and the Lavish
            // Resources talent.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<LogItem>(typeof(TailoringSkill), 5, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<PlantFibersItem>(typeof(TailoringSkill), 25, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            };
            // 1 base minute, adjusted by Tailoring and both speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorCryRecipe), Item.Get<MelranorCryItem>().UILink(), 1, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("SmileyCry"), typeof(MelranorCryRecipe));

            // Last step, so the tailoring table only receives a complete recipe.
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }
}
