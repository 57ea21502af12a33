/*
 * Declares a facewear helmet and the tailoring recipe that builds one from leather hide and iron
 * ingots. The item class only overrides fixed values. The recipe constructor assigns its product
 * and ingredients, computes a craft time that scales with skill and talents, and initializes with
 * the item's name. The last step registers the recipe with the tailoring table.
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
    /// Serialized lets the game persist instances; weight value 100.
    /// </summary>
    [Serialized]
    [Weight(100)]
    public class MelranorWeldingItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Welding helmet"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Protect yourself from the flames !"); } }

        /// <summary>
        /// It sits in the same Facewear slot as the smiley items, not in Head.
        /// </summary>
        public override string Slot { get { return "Facewear"; } }
        public override bool Starter => true;
    }

    /// <summary>
    /// Requires Tailoring level 2.
    /// </summary>
    [RequiresSkill(typeof(TailoringSkill), 2)]
    public class MelranorWeldingRecipe : Recipe
    {
        public MelranorWeldingRecipe()
        {

            this.Products = new CraftingElement[]
            {
                new CraftingElement<MelranorWeldingItem>(1),
            };
            // Base cost is 1 leather hide and 5 iron ingots, each scaled by Tailoring skill and
            // the Lavish Resources talent.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<LeatherHideItem>(typeof(TailoringSkill), 1, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<IronIngotItem>(typeof(TailoringSkill), 5, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            };
            // 5 base minutes, modified by Tailoring and the two speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorWeldingRecipe), Item.Get<MelranorWeldingItem>().UILink(), 5, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Welding helmet"), typeof(MelranorWeldingRecipe));

            // Registered last, after full setup.
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }
}
