/*
 * Registers a Tailoring recipe that makes a blond top hat from leather hides and cloth at the
 * tailoring table, and defines the hat as a head-slot clothing item weighing 100. The brown top
 * hat uses an identical recipe, so the two differ only in name.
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
    public class MelranorTopHatBlondRecipe : Recipe
    {
        public MelranorTopHatBlondRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<MelranorTopHatBlondItem>(1) };
            // Leather hides start at 5 and cloth at 20. The MultiplicativeStrategy scales both by
            // Tailoring level and the lavish-resources talent, so the final counts shift with the
            // crafter.
            this.Ingredients = new CraftingElement[]
                { 
                    new CraftingElement<LeatherHideItem>(typeof(TailoringSkill), 5f, MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                    new CraftingElement<ClothItem>(typeof(TailoringSkill), 20f, MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
                };
            // The base craft time of 5 is modified by Tailoring and the two speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorTopHatBlondRecipe), Item.Get<MelranorTopHatBlondItem>().UILink(), 5, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Top Hat (Blond)"), typeof(MelranorTopHatBlondRecipe));
            CraftingComponent.AddRecipe(typeof(TailoringTableObject), this);
        }
    }

    [Serialized]
    [Weight(100)]
    public class MelranorTopHatBlondItem : ClothingItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Top Hat (Blond)"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("For the mayor..."); } }
        public override string Slot { get { return "Head"; } }

        public override bool Starter { get { return true; } }
    }
}
