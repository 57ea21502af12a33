/*
 * Registers a Tailoring recipe that makes a laurel wreath from logs and plant fibers at the
 * tailoring table, and defines the wreath as a head-slot clothing item weighing 100.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Modules;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using static Eco.Gameplay.Skills.TailoringSkill;
using Eco.Gameplay.Objects;

namespace Eco.Mods.TechTree
{
    [RequiresSkill(typeof(TailoringSkill), 2)]
    public class MelranorLaurelRecipe : Recipe
    {
        public MelranorLaurelRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<MelranorLaurelItem>(1) };
            // Logs start at 5 and plant fibers at 50, and the MultiplicativeStrategy scales both
            // by Tailoring level and the lavish-resources talent. This is the only recipe here
            // that uses plant fibers.
            this.Ingredients = new CraftingElement[] 
                { 
                    new CraftingElement<LogItem>(typeof(TailoringSkill), 5f, MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                    new CraftingElement<PlantFibersItem>(typeof(TailoringSkill), 50, MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),

                };
            // The base craft time of 5 is adjusted through Tailoring and the focused and parallel
            // speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorLaurelRecipe), Item.Get<MelranorLaurelItem>().UILink(), 5, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Laurel wreath"), typeof(MelranorLaurelRecipe));
            // Runs last, so the tailoring table receives the recipe with products, ingredients and
            // craft time already set.
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }

    [Serialized]
    [Weight(100)]
    public class MelranorLaurelItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Laurel wreath"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Julius Caesar"); } }
        public override string Slot { get { return "Head"; } }

        public override bool Starter { get { return true; } }
    }
}
