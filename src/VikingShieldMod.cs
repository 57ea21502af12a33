/*
 * Declares a back-slot shield item, weighted at 200, that adds flat carry weight and lowers
 * calorie rate, along with its tailoring-table recipe. The bonuses come from a static dictionary
 * that GetFlatStats hands to every instance. The recipe constructor sets products, ingredients and
 * crafting time, calls Initialize with the name and type, and registers with the tailoring table
 * last.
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
        public class MelranorVikingShieldItem : ClothingItem
        {
            /// <summary>
            /// Flat additions per stat: 15000 to maximum carry weight and -0.1 to calorie rate.
            /// </summary>
            private static Dictionary<UserStatType, float> flatStats = new Dictionary<UserStatType, float>()
            {
                [UserStatType.MaxCarryWeight] = 15000,
                [UserStatType.CalorieRate] = -0.1f,
            };
            public override LocString DisplayName { get { return Localizer.DoStr("Viking Shield"); } }
            public override LocString DisplayDescription { get { return Localizer.DoStr("An Elite Warrior of the Viking Age... (more weight to carry and fewer calories consumed)"); } }
            public override string Slot { get { return "Back"; } }

            public override bool Starter { get { return false; } }

            public override Dictionary<UserStatType, float> GetFlatStats() 
            {
                return flatStats;
            }
        }

        [RequiresSkill(typeof(TailoringSkill), 2)]
        public class MelranorVikingShieldRecipe : Recipe
        {
            public MelranorVikingShieldRecipe()
            {
                this.Products = new CraftingElement[]
                {
                new CraftingElement<MelranorVikingShieldItem>(1)
                };

                // Base counts of 5 iron ingots and 10 leather hides, scaled by tailoring skill and
                // the lavish resources talent.
                this.Ingredients = new CraftingElement[]
                {
                    new CraftingElement<IronIngotItem>(typeof(TailoringSkill), 5, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                    new CraftingElement<LeatherHideItem>(typeof(TailoringSkill), 10, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                };

                // Three-minute base time, adjusted by tailoring skill and the two speed talents.
                this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorVikingShieldRecipe), Item.Get<MelranorVikingShieldItem>().UILink(), 3, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
                this.Initialize(Localizer.DoStr("Viking Shield"), typeof(MelranorVikingShieldRecipe));
                // Registration comes after Initialize, so the table is given a fully set up
                // recipe.
                CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
            }
        }
}
