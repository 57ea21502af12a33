/*
 * Declares a back-slot clothing item that adds flat carry weight and movement speed, and its
 * tailoring-table recipe. The bonuses come from one static dictionary that GetFlatStats returns
 * for every instance. The recipe constructor sets products, ingredients and crafting time, calls
 * Initialize with the display name and type, then adds itself to the tailoring table.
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
        public class MelranorButterflyWingsItem : ClothingItem
        {
            /// <summary>
            /// Keyed by stat type: 15000 is added to maximum carry weight and 1 to movement speed,
            /// built once for the whole type.
            /// </summary>
            private static Dictionary<UserStatType, float> flatStats = new Dictionary<UserStatType, float>()
            {
                [UserStatType.MaxCarryWeight] = 15000,
                [UserStatType.MovementSpeed] = 1,
            };

            public override LocString DisplayName { get { return Localizer.DoStr("Butterfly Wings"); } }
            public override LocString DisplayDescription { get { return Localizer.DoStr("The best way to be poetic...(more speed and more weight to carry)"); } }
            public override string Slot { get { return "Back"; } }

            public override bool Starter { get { return false; } }

            public override Dictionary<UserStatType, float> GetFlatStats()
            {
                return flatStats;
            }
        }

        /// <summary>
        /// The recipe requires tailoring level 4.
        /// </summary>
        [RequiresSkill(typeof(TailoringSkill), 4)]
        public class MelranorButterflyWingsRecipe : Recipe
        {
            public MelranorButterflyWingsRecipe()
            {
                this.Products = new CraftingElement[]
                {
                new CraftingElement<MelranorButterflyWingsItem>(1)
                };

                // Logs and cloth use the skill-scaled form, so their base counts of 10 and 20
                // change with tailoring skill and the lavish resources talent; the third element's
                // single unit is fixed.
                this.Ingredients = new CraftingElement[]
                {
                    new CraftingElement<LogItem>(typeof(TailoringSkill), 10, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                    new CraftingElement<ClothItem>(typeof(TailoringSkill), 20, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                    new CraftingElement<MelranorEpicReelItem>(1),
                };

                // One-minute base time, adjusted by tailoring skill and the focused and parallel
                // speed talents.
                this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorButterflyWingsRecipe), Item.Get<MelranorButterflyWingsItem>().UILink(), 1, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
                this.Initialize(Localizer.DoStr("Butterfly Wings"), typeof(MelranorButterflyWingsRecipe));
                CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
            }
        }
}
