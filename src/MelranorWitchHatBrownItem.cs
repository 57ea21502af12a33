/*
 * Declares a brown head-slot hat and the tailoring recipe for it. The item only overrides constant
 * properties. The recipe constructor fills in one product and three ingredients scaled by skill
 * and talent, plus a scaled craft time. It then initializes with the item's name and adds itself
 * to the tailoring table. Costs and time match the blond hat, but the skill requirement is lower.
 */
namespace Eco.Mods.TechTree
{
    using System.ComponentModel;
    using Eco.Core.Items;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Objects;
    using Eco.World.Blocks;
    using Eco.Shared;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Shared.Items;
    using Eco.World;

    /// <summary>
    /// Serialized lets the game store this item; its weight value is 100.
    /// </summary>
    [Serialized]
    [Weight(100)]
    public class MelranorWitchHatBrownItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Witch hat (Brown)"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Abracadabra !"); } }

        public override string Slot { get { return "Head"; } }
        public override bool Starter => true;
    }

    /// <summary>
    /// Only Tailoring level 1 is required, one below the blond hat's level 2.
    /// </summary>
    [RequiresSkill(typeof(TailoringSkill), 1)]
    public class MelranorWitchHatBrownRecipe : Recipe
    {
        public MelranorWitchHatBrownRecipe()
        {

            this.Products = new CraftingElement[]
            {
                new CraftingElement<MelranorWitchHatBrownItem>(1),
            };
            // Starts at 2 leather hides, 20 cloth and 5 urchins. Tailoring skill and the Lavish
            // Resources talent scale each of the three, so the real cost can move away from these
            // numbers.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<LeatherHideItem>(typeof(TailoringSkill), 2, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<ClothItem>(typeof(TailoringSkill), 20, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                new CraftingElement<UrchinItem>(typeof(TailoringSkill), 5, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            };
            // Base time is 10 minutes, adjusted by Tailoring and the focused and parallel speed
            // talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorWitchHatBrownRecipe), Item.Get<MelranorWitchHatBrownItem>().UILink(), 10, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            // The name repeats DisplayName's literal; keep them matched.
            this.Initialize(Localizer.DoStr("Witch hat (Brown)"), typeof(MelranorWitchHatBrownRecipe));

            // Registration happens last, once every field is set.
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }
}
