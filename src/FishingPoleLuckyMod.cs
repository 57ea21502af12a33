/*
 * Declares a tool item that is repaired with gold ingots, and its recipe, which is added to the
 * tailoring table. The tool's calorie cost and skilled repair cost are constant values held in
 * static fields that the static constructor fills once, and the matching property overrides just
 * return them. The recipe has fixed ingredient counts, a fixed crafting time and no skill
 * requirement attribute.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.Mods.TechTree
{
    [Serialized]
    public class MelranorFishingPoleLuckyItem : ToolItem
    {
        private static IDynamicValue caloriesBurn;
        private static IDynamicValue skilledRepairCost;
        
        public override LocString DisplayName
        { 
            get { return Localizer.DoStr("Lucky Fishing Pole"); } 
        }
        public override LocString DisplayDescription 
        { 
            get { return Localizer.DoStr("Allows you to get epic and legenday spool of wire... (1/10 and 1/100) "); } 
        }

        public override IDynamicValue SkilledRepairCost
        {
            get { return skilledRepairCost; }
        }

        public override float DurabilityRate
        {
            get { return 1f; }
        }

        public override Item RepairItem
        {
            get { return Item.Get<GoldIngotItem>(); }
        }
        /// <summary>
        /// Paired with RepairItem, so the repair amount here is one gold ingot.
        /// </summary>
        public override int FullRepairAmount
        {
            get { return 1; }
        }

        /// <summary>
        /// Runs before the type is first used, so both static fields are set by the time any
        /// instance reads CaloriesBurn or SkilledRepairCost.
        /// </summary>
        static MelranorFishingPoleLuckyItem()
        {
            caloriesBurn = new ConstantValue(2f);
            skilledRepairCost = new ConstantValue(1f);
        }
        public override IDynamicValue CaloriesBurn
        {
            get
            {
                return caloriesBurn;
            }
        }
    }
    public class MelranorFishingPoleLuckyRecipe : Recipe
    {
        public MelranorFishingPoleLuckyRecipe()
        {
            // Add the products it creates when crafted
            this.Products = new CraftingElement[]
            {
                    new CraftingElement<MelranorFishingPoleLuckyItem>(1),
            };

            // Add the ingredients required to craft this recipe
            this.Ingredients = new CraftingElement[]
                {
                new CraftingElement<LogItem>(10),
                new CraftingElement<GoldIngotItem>(2),
                };

            // Set how long the recipe should take to craft
            this.CraftMinutes = new ConstantValue(10);

            // Set up the recipe with the localized, user-visible name and type
            this.Initialize(Localizer.DoStr("Lucky Fishing Pole"), typeof(MelranorFishingPoleLuckyRecipe));
            // The ingredients use the plain count form and the time is a ConstantValue, so 10
            // logs, 2 gold ingots and 10 minutes stay the same for every crafter; registration
            // with the tailoring table comes last.
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }
}
