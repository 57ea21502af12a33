/*
 * Registers a Tailoring recipe for a jet-pack, crafted at the tailoring table from one legendary
 * reel plus scaled amounts of iron ingots and cloth. It also defines the jet-pack as a back-slot
 * clothing item with flat stat bonuses. At weight 300 it is the heaviest item in this set. Its
 * stats come from one static dictionary shared by all jet-packs.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Modules;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Gameplay.Players;
using System.Collections.Generic;
using static Eco.Gameplay.Skills.TailoringSkill;

namespace Eco.Mods.TechTree
{
    [RequiresSkill(typeof(TailoringSkill), 2)]
    public class MelranorJetRecipe : Recipe
    {
        public MelranorJetRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<MelranorJetItem>(1) };
            // The legendary reel is a fixed single unit. Iron and cloth each start at 10 and scale
            // with Tailoring level and the lavish-resources talent.
            this.Ingredients = new CraftingElement[] 
            {
                new CraftingElement<MelranorLegendaryReelItem>(1),
                new CraftingElement<IronIngotItem>(typeof(TailoringSkill), 10f, MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<ClothItem>(typeof(TailoringSkill), 10f, MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            };
            // The base craft time of 10 matches the guitar and is twice the 5 of the simpler
            // facewear recipes.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorJetRecipe), Item.Get<MelranorJetItem>().UILink(), 10, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Jet-Pack"), typeof(MelranorJetRecipe));
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }

    [Serialized]
    [Weight(300)]
    public class MelranorJetItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Jet-Pack"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("For secret agents...(more speed, more weight to carry and fewer calories consumed)"); } }
        public override string Slot { get { return "Back"; } }

        public override bool Starter { get { return false; } }

        public override Dictionary<UserStatType, float> GetFlatStats()
        {
            // The same shared dictionary comes back on each call, so a change to it would reach
            // every jet-pack.
            return flatStats;
        }

        /// <summary>
        /// Grants 15000 extra carry weight, 1 movement speed and a calorie rate lowered by 0.1. The
        /// last two equal the guitar's values, so carry weight is the only added bonus.
        /// </summary>
        private static Dictionary<UserStatType, float> flatStats = new Dictionary<UserStatType, float>() 
            { 
                { UserStatType.MaxCarryWeight, 15000 },
                { UserStatType.MovementSpeed, 1 },
                { UserStatType.CalorieRate, -0.1f },            
            };
    }
}
