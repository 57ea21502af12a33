/*
 * Declares a back-slot shield item, weighted at 200, with flat carry-weight and calorie-rate
 * bonuses, and the tailoring-table recipe that makes it from iron and leather. GetFlatStats
 * returns one static dictionary shared by all instances. The recipe constructor fills in products,
 * ingredients and time, calls Initialize, then registers itself with the tailoring table.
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
        [Weight(200)]
        public class MelranorTemplarShieldItem : ClothingItem
        {
            /// <summary>
            /// CalorieRate gets a flat -0.1, which the description presents as fewer calories, and
            /// MaxCarryWeight gets 15000.
            /// </summary>
            private static Dictionary<UserStatType, float> flatStats = new Dictionary<UserStatType, float>()
            {
                [UserStatType.CalorieRate] = -0.1f,
                [UserStatType.MaxCarryWeight] = 15000,
            };
            public override LocString DisplayName { get { return Localizer.DoStr("Templar Shield"); } }
            public override LocString DisplayDescription { get { return Localizer.DoStr("It's a SAO reference ? (more weight to carry and fewer calories consumed)"); } }
            public override string Slot { get { return "Back"; } }

            public override bool Starter { get { return false; } }

            public override Dictionary<UserStatType, float> GetFlatStats() 
            {
                // Returns the shared dictionary itself, so every Templar Shield reports identical
                // bonuses.
                return flatStats;
            }
        }

        [RequiresSkill(typeof(TailoringSkill), 2)]
        public class MelranorTemplarShieldRecipe : Recipe
        {
            public MelranorTemplarShieldRecipe()
            {
                this.Products = new CraftingElement[]
                {
                new CraftingElement<MelranorTemplarShieldItem>(1)
                };

                // 5 iron ingots and 10 leather hides, both counts adjusted by tailoring skill and
                // the lavish resources talent.
                this.Ingredients = new CraftingElement[]
                {
                    new CraftingElement<IronIngotItem>(typeof(TailoringSkill), 5, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                    new CraftingElement<LeatherHideItem>(typeof(TailoringSkill), 10, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                };

                // Base time of 3 minutes, before tailoring skill and speed-talent adjustment.
                this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorTemplarShieldRecipe), Item.Get<MelranorTemplarShieldItem>().UILink(), 3, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
                this.Initialize(Localizer.DoStr("Templar Shield"), typeof(MelranorTemplarShieldRecipe));
                CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
            }
        }
}
