/*
 * Declares a back-slot cloak that raises movement speed and lowers calorie rate, together with its
 * tailoring-table recipe. The flat bonuses sit in a static dictionary that GetFlatStats returns to
 * every instance. The recipe constructor fills in products, ingredients and time, calls
 * Initialize, and finishes by registering with the tailoring table.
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
        public class MelranorDragonCloakItem : ClothingItem
        {
            /// <summary>
            /// Flat amounts added per stat; the negative CalorieRate entry of -0.1 is what the
            /// description presents as fewer calories consumed.
            /// </summary>
            private static Dictionary<UserStatType, float> flatStats = new Dictionary<UserStatType, float>()
            {
                [UserStatType.MovementSpeed] = 1,
                [UserStatType.CalorieRate] = -0.1f,
            };
            public override LocString DisplayName { get { return Localizer.DoStr("Dragon cloak"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Stay on fire !(more speed and fewer calories consumed)"); } }
        public override string Slot { get { return "Back"; } }

            public override bool Starter { get { return false; } }

            public override Dictionary<UserStatType, float> GetFlatStats() 
            {
                return flatStats;
            }
        }

        [RequiresSkill(typeof(TailoringSkill), 2)]
        public class MelranorDragonCloakRecipe : Recipe
        {
            public MelranorDragonCloakRecipe()
            {
                this.Products = new CraftingElement[]
                {
                new CraftingElement<MelranorDragonCloakItem>(1)
                };

                // Ten cloth, scaled by tailoring skill and the lavish resources talent, plus one
                // item of the reel type at a fixed count.
                this.Ingredients = new CraftingElement[]
                {
                new CraftingElement<ClothItem>(typeof(TailoringSkill), 10, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<MelranorEpicReelItem>(1),
                };

                // Base time of 1 minute, before skill and speed-talent adjustment.
                this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorDragonCloakRecipe), Item.Get<MelranorDragonCloakItem>().UILink(), 1, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
                this.Initialize(Localizer.DoStr("Dragon cloak"), typeof(MelranorDragonCloakRecipe));
                CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
            }
        }
}
