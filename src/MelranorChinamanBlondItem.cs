/*
 * Adds a blond hat worn in the head slot and a tailoring recipe for it made from plant fibers and
 * cloth. The item class is pure configuration through overridden properties. The recipe
 * constructor sets its single product, two skill-scaled ingredients and a skill-scaled craft time.
 * It then initializes itself with the item's display name and registers itself with the tailoring
 * table. A brown twin differs only in names.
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
    /// Serialized lets the item be saved and loaded; each instance weighs 100 units.
    /// </summary>
    [Serialized]
    [Weight(100)]
    public class MelranorChinamanBlondItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Chinaman hat (Blond)"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("For rice farming..."); } }

        public override string Slot { get { return "Head"; } }
        public override bool Starter => true;
    }

    /// <summary>
    /// Needs Tailoring level 1 to craft.
    /// </summary>
    [RequiresSkill(typeof(TailoringSkill), 1)]
    public class MelranorChinamanBlondRecipe : Recipe
    {
        public MelranorChinamanBlondRecipe()
        {

            this.Products = new CraftingElement[]
            {
                new CraftingElement<MelranorChinamanBlondItem>(1),
            };
            // Base amounts are 30 plant fibers and 5 cloth. Tailoring skill and the Lavish
            // Resources talent scale both, so the actual numbers can be lower or higher than
            // these.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<PlantFibersItem>(typeof(TailoringSkill), 30, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<ClothItem>(typeof(TailoringSkill), 5, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            };
            // Base time is 5 minutes, then adjusted by Tailoring and the two speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorChinamanBlondRecipe), Item.Get<MelranorChinamanBlondItem>().UILink(), 5, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            // Same string as DisplayName above; change them together.
            this.Initialize(Localizer.DoStr("Chinaman hat (Blond)"), typeof(MelranorChinamanBlondRecipe));

            // Registered last, once all fields are in place.
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }
}
