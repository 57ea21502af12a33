/*
 * Declares a back-slot clothing item whose only flat bonus is movement speed, and the
 * tailoring-table recipe that crafts it from iron ingots. GetFlatStats returns a static dictionary
 * shared by all instances. The recipe constructor fills in its fields before Initialize and
 * registers itself with the tailoring table as its last step.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using System.Collections.Generic;

namespace Eco.Mods.TechTree
{
        [Serialized]
        [Weight(100)]
        public class MelranorBottleItem : ClothingItem
        {
            /// <summary>
            /// Single entry: a flat movement speed bonus of 1, shared by every instance.
            /// </summary>
            private static Dictionary<UserStatType, float> flatStats = new Dictionary<UserStatType, float>()
            {
                [UserStatType.MovementSpeed] = 1,
            };
            public override LocString DisplayName { get { return Localizer.DoStr("Scuba tanks"); } }
            public override LocString DisplayDescription { get { return Localizer.DoStr("To never run out of air...(more speed)"); } }
            public override string Slot { get { return "Back"; } }

            public override bool Starter { get { return false; } }

            public override Dictionary<UserStatType, float> GetFlatStats() 
            {
                return flatStats;
            }
        }

        [RequiresSkill(typeof(TailoringSkill), 2)]
        public class MelranorBottleRecipe : Recipe
        {
            public MelranorBottleRecipe()
            {
                this.Products = new CraftingElement[]
                {
                new CraftingElement<MelranorBottleItem>(1)
                };

                // One ingredient: 15 iron ingots, a count that is scaled by tailoring skill and
                // adjusted by the lavish resources talent.
                this.Ingredients = new CraftingElement[]
                {
                    new CraftingElement<IronIngotItem>(typeof(TailoringSkill), 15, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                };

                // Base time of 3 minutes, adjusted by tailoring skill and the two speed talents.
                this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorBottleRecipe), Item.Get<MelranorBottleItem>().UILink(), 3, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
                // The recipe name is given here separately from the item's DisplayName, so
                // renaming one leaves the other as it is.
                this.Initialize(Localizer.DoStr("Scuba Tanks"), typeof(MelranorBottleRecipe));
                CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
            }
        }
}
