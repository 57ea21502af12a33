/*
 * Declares a back-slot cloak whose only flat bonus is movement speed, and the tailoring-table
 * recipe that makes it from cloth alone. GetFlatStats hands back a static dictionary shared by
 * every instance. The recipe constructor sets its fields, calls Initialize, then registers with
 * the tailoring table.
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
        public class MelranorEcoCloakItem : ClothingItem
        {
            private static Dictionary<UserStatType, float> flatStats = new Dictionary<UserStatType, float>()
            {
                [UserStatType.MovementSpeed] = 1,
            };
            public override LocString DisplayName { get { return Localizer.DoStr("Eco cloak"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Ecology, innovation and destruction (more speed)"); } }
        public override string Slot { get { return "Back"; } }

            public override bool Starter { get { return false; } }

            public override Dictionary<UserStatType, float> GetFlatStats() 
            {
                // Returns the shared dictionary rather than a per-item copy, so all Eco cloaks
                // report the same bonus.
                return flatStats;
            }
        }

        /// <summary>
        /// Usable from tailoring level 2.
        /// </summary>
        [RequiresSkill(typeof(TailoringSkill), 2)]
        public class MelranorEcoCloakRecipe : Recipe
        {
            public MelranorEcoCloakRecipe()
            {
                this.Products = new CraftingElement[]
                {
                new CraftingElement<MelranorEcoCloakItem>(1)
                };

                // Sole ingredient: 10 cloth, a base count that tailoring skill and the lavish
                // resources talent adjust.
                this.Ingredients = new CraftingElement[]
                {
                new CraftingElement<ClothItem>(typeof(TailoringSkill), 10, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                };

                // Base time of 1 minute, adjusted by tailoring skill and the two speed talents.
                this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorEcoCloakRecipe), Item.Get<MelranorEcoCloakItem>().UILink(), 1, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
                this.Initialize(Localizer.DoStr("Eco cloak"), typeof(MelranorEcoCloakRecipe));
                CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
            }
        }
}
