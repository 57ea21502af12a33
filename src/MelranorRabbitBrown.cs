/*
 * Registers a Tailoring recipe that sews a brown rabbit headband from cloth at the tailoring
 * table, and defines that headband as a head-slot clothing item weighing 100. Apart from its names
 * it matches the blond variant.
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
    public class MelranorRabbitBrownRecipe : Recipe
    {
        public MelranorRabbitBrownRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<MelranorRabbitBrownItem>(1) };
            // A single cloth ingredient starts at 20, and the MultiplicativeStrategy scales it by
            // Tailoring level and the lavish-resources talent.
            this.Ingredients = new CraftingElement[] 
            { 
                new CraftingElement<ClothItem>(typeof(TailoringSkill), 20f, MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            
            };
            // The base craft time of 2 is shared with the blond rabbit and both unicorn headbands,
            // before skill and talents adjust it.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorRabbitBrownRecipe), Item.Get<MelranorRabbitBrownItem>().UILink(), 2, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Rabbit headbands (Brown)"), typeof(MelranorRabbitBrownRecipe));
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }

    [Serialized]
    [Weight(100)]
    public class MelranorRabbitBrownItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Rabbit headbands (Brown)"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Where's the carrot?"); } }
        public override string Slot { get { return "Head"; } }

        public override bool Starter { get { return true; } }
    }
}
