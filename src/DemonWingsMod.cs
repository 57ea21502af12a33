/*
 * Declares a back-slot wing item granting flat carry-weight and speed bonuses, plus the recipe
 * that crafts it at the tailoring table. Its bonuses live in a static dictionary built once and
 * returned by GetFlatStats for every instance. The recipe constructor populates products,
 * ingredients and crafting time, calls Initialize, and registers itself with the table as its
 * final step.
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
        public class MelranorDemonWingsItem : ClothingItem
        {
            /// <summary>
            /// Flat stat additions: 15000 to maximum carry weight and 1 to movement speed.
            /// </summary>
            private static Dictionary<UserStatType, float> flatStats = new Dictionary<UserStatType, float>()
            {
                [UserStatType.MaxCarryWeight] = 15000,
                [UserStatType.MovementSpeed] = 1,
            };

            public override LocString DisplayName { get { return Localizer.DoStr("Demon Wings"); } }
            public override LocString DisplayDescription { get { return Localizer.DoStr("Fly gracefully in the depths of the earth...(more speed and more weight to carry)"); } }
            public override string Slot { get { return "Back"; } }

            public override bool Starter { get { return false; } }

            public override Dictionary<UserStatType, float> GetFlatStats()
            {
                // Returns the shared dictionary itself; altering it would affect every Demon Wings
                // item.
                return flatStats;
            }
        }

        [RequiresSkill(typeof(TailoringSkill), 4)]
        public class MelranorDemonWingsRecipe : Recipe
        {
            public MelranorDemonWingsRecipe()
            {
                this.Products = new CraftingElement[]
                {
                new CraftingElement<MelranorDemonWingsItem>(1)
                };

                // Logs (10) and cloth (20) scale with tailoring skill and the lavish resources
                // talent; the last entry is a fixed single unit.
                this.Ingredients = new CraftingElement[]
                {
                    new CraftingElement<LogItem>(typeof(TailoringSkill), 10, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<ClothItem>(typeof(TailoringSkill), 20, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<MelranorEpicReelItem>(1),
                };

                // Base time of 1 minute, adjusted by skill and talents.
                this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorDemonWingsRecipe), Item.Get<MelranorDemonWingsItem>().UILink(), 1, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
                this.Initialize(Localizer.DoStr("Demon Wings"), typeof(MelranorDemonWingsRecipe));
                CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
            }
        }
}
