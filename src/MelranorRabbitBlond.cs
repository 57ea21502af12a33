/*
 * Registers a Tailoring recipe that sews a blond rabbit headband from cloth at the tailoring
 * table, and defines the headband as a head-slot clothing item weighing 100. Apart from its names
 * it matches the brown variant line for line.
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
    public class MelranorRabbitBlondRecipe : Recipe
    {
        public MelranorRabbitBlondRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<MelranorRabbitBlondItem>(1) };
            // Cloth is the only ingredient. It starts from a base of 20, which the
            // MultiplicativeStrategy scales by Tailoring level and the lavish-resources talent.
            this.Ingredients = new CraftingElement[] 
            { 
                new CraftingElement<ClothItem>(typeof(TailoringSkill), 20f, MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            
            };
            // The base craft time of 2 is the shortest among these recipes, before the Tailoring
            // skill and speed talents adjust it.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorRabbitBlondRecipe), Item.Get<MelranorRabbitBlondItem>().UILink(), 2, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Rabbit headbands (Blond)"), typeof(MelranorRabbitBlondRecipe));
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }

    [Serialized]
    [Weight(100)]
    public class MelranorRabbitBlondItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Rabbit headbands (Blond)"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Where's the carrot?"); } }
        public override string Slot { get { return "Head"; } }

        public override bool Starter { get { return true; } }
    }
}
