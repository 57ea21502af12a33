/*
 * Registers a Tailoring recipe that makes an iron head item from iron ingots at the tailoring
 * table, and defines it as a head-slot clothing item weighing 100.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Modules;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using static Eco.Gameplay.Skills.TailoringSkill;

namespace Eco.Mods.TechTree
{
    [RequiresSkill(typeof(TailoringSkill), 2)]
    public class MelranorHaumeRecipe : Recipe
    {
        public MelranorHaumeRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<MelranorHaumeItem>(1) };
            // Iron ingots are the only ingredient. They start from a base of 5, which the
            // MultiplicativeStrategy scales by Tailoring level and the lavish-resources talent, so
            // the count actually taken can differ from 5.
            this.Ingredients = new CraftingElement[] 
            {
                new CraftingElement<IronIngotItem>(typeof(TailoringSkill), 5f, MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            };
            // The base craft time of 5 is adjusted through Tailoring and the two speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorHaumeRecipe), Item.Get<MelranorHaumeItem>().UILink(), 5, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Haume"), typeof(MelranorHaumeRecipe));
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }

    [Serialized]
    [Weight(100)]
    public class MelranorHaumeItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Haume"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("An iron head"); } }
        public override string Slot { get { return "Head"; } }

        public override bool Starter { get { return true; } }
    }
}
