/*
 * Registers a Tailoring recipe for a guitar, made at the tailoring table from logs, iron ingots
 * and one epic reel, and defines the guitar as back-slot clothing that grants flat stat bonuses.
 * The log and iron amounts scale with skill and talent, but the reel stays at one. GetFlatStats
 * hands back a single static dictionary that every guitar shares.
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
    public class MelranorGuitarRecipe : Recipe
    {
        public MelranorGuitarRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<MelranorGuitarItem>(1) };
            // Logs start at 25 and iron at 5, and the MultiplicativeStrategy scales each by
            // Tailoring level and the lavish-resources talent. The reel uses the fixed-count form
            // and is always one.
            this.Ingredients = new CraftingElement[] 
            {
                new CraftingElement<LogItem>(typeof(TailoringSkill), 25f, MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<IronIngotItem>(typeof(TailoringSkill), 5f, MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<MelranorEpicReelItem>(1),
            };
            // The base craft time of 10 is double the 5 used by the eyeglass or haume.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorGuitarRecipe), Item.Get<MelranorGuitarItem>().UILink(), 10, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Guitar"), typeof(MelranorGuitarRecipe));
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }

    [Serialized]
    [Weight(100)]
    public class MelranorGuitarItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Guitar"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Folk, blues, rock and love...(more speed and fewer calories consumed)"); } }
        public override string Slot { get { return "Back"; } }

        /// <summary>
        /// Unlike the facewear and head items here, Starter is false.
        /// </summary>
        public override bool Starter { get { return false; } }

        /// <summary>
        /// Returns the stored dictionary itself, not a copy, so any change made to it would alter
        /// the stats of every guitar.
        /// </summary>
        public override Dictionary<UserStatType, float> GetFlatStats()
        {
            return flatStats;
        }

        /// <summary>
        /// Adds 1 to movement speed and lowers the calorie rate by 0.1, the two effects the
        /// description names.
        /// </summary>
        private static Dictionary<UserStatType, float> flatStats = new Dictionary<UserStatType, float>() 
            { 
                { UserStatType.MovementSpeed, 1 },
                { UserStatType.CalorieRate, -0.1f },            
            };
    }
}
