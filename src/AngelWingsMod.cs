/*
 * Declares a back-slot clothing item with flat carry-weight and speed bonuses, and the
 * tailoring-table recipe that makes it. The item gives out its bonuses through GetFlatStats from
 * one static dictionary. The recipe constructor sets products, ingredients and time before calling
 * Initialize, and it registers with the table last, so the table receives a finished recipe.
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
    public class MelranorAngelWingsItem : ClothingItem
    {
        private static Dictionary<UserStatType, float> flatStats = new Dictionary<UserStatType, float>()
        {
            [UserStatType.MaxCarryWeight] = 15000,
            [UserStatType.MovementSpeed] = 1,
        };

        public override LocString DisplayName { get { return Localizer.DoStr("Angel Wings"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Fly gracefully in the heights of the sky...(more speed and more weight to carry)"); } }
        public override string Slot { get { return "Back"; } }

        public override bool Starter { get { return false; } }

        public override Dictionary<UserStatType, float> GetFlatStats() 
        {
            // Hands back the shared static dictionary itself, so editing the result would change
            // the bonuses of every instance.
            return flatStats;
        }
    }

    [RequiresSkill(typeof(TailoringSkill), 4)]
    public class MelranorAngelWingsRecipe : Recipe
    {
        public MelranorAngelWingsRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<MelranorAngelWingsItem>(1)
            };

            // The log and cloth counts of 10 and 20 scale with tailoring skill and the lavish
            // resources talent; the final element stays a fixed single item.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<LogItem>(typeof(TailoringSkill), 10, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<ClothItem>(typeof(TailoringSkill), 20, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<MelranorEpicReelItem>(1),
            };

            // Base time of 1 minute, adjusted by tailoring skill and both speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorAngelWingsRecipe), Item.Get<MelranorAngelWingsItem>().UILink(), 1, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Angel Wings"), typeof(MelranorAngelWingsRecipe));
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }
}
