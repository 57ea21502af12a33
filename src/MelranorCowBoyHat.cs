/*
 * Adds a pair of cowboy hats, blond and brown, as head-slot clothing, together with the tailoring
 * recipes that make them. The two variants share description, slot, weight, cost and craft time;
 * only the display name and product type differ. Each recipe constructor sets what it produces and
 * consumes and builds its time value before calling Initialize. It then hands itself to the
 * tailoring table through CraftingComponent.AddRecipe.
 */
namespace Eco.Mods.TechTree
{
using System.ComponentModel;
using Eco.Core.Utils;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Thresholds;
using Eco.Gameplay.Players;
using Eco.Shared.Math;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Math;
using Eco.Core.Utils;
using Eco.Core.Serialization;
using Eco.World.Blocks;
using Eco.Simulation.Types;

[Serialized]
[Weight(100)]
public partial class MelranorCowBoyHatBlondItem : ClothingItem
{
    /// <summary>
    /// The recipe's Initialize call below repeats this exact string, so any rename has to touch
    /// both places.
    /// </summary>
    public override LocString DisplayName => Localizer.DoStr("Cowboy Hat (Blond)");
    public override LocString DisplayDescription => Localizer.DoStr("Don't let anyone defy the law.");
    public override string Slot => "Head";
    public override bool  Starter => true;
}

[RequiresSkill(typeof(TailoringSkill), 2)]
public partial  class MelranorCowBoyHatBlondRecipe : Recipe
{
    public MelranorCowBoyHatBlondRecipe()
    {
        this.Products = new CraftingElement[]
        {
            new CraftingElement<MelranorCowBoyHatBlondItem>(1f)
        };

        // The hat costs 20 leather hide at base. The skill type, multiplicative strategy and
        // lavish-resources talent make that amount scale with the crafter's tailoring level and
        // talent, not stay fixed.
        Ingredients = new CraftingElement[]
        {
            new CraftingElement<LeatherHideItem>(typeof(TailoringSkill), 20f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
        };
	    // Both cowboy hats take 3 base minutes, reduced through tailoring skill and the focused
	    // and parallel speed talents. Item.Get needs the hat item registered so that its UILink
	    // can be built.
	    this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorCowBoyHatBlondRecipe), Item.Get<MelranorCowBoyHatBlondItem>().UILink(), 3f, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));    
	    this.Initialize(Localizer.DoStr("Cowboy Hat (Blond)"), typeof(MelranorCowBoyHatBlondRecipe));        
        // This call must follow Initialize, so the table gets a recipe that already has its name
        // and time.
        CraftingComponent.AddRecipe(typeof(TailoringTableObject),this);
    }
}

[Serialized]
[Weight(100)]
public partial class MelranorCowBoyHatBrownItem : ClothingItem
{
    public override LocString DisplayName => Localizer.DoStr("Cowboy Hat (Brown)");
    public override LocString DisplayDescription => Localizer.DoStr("Don't let anyone defy the law.");
    public override string Slot => "Head";
    public override bool  Starter => true;
}

[RequiresSkill(typeof(TailoringSkill), 2)]
public partial  class MelranorCowBoyHatBrownRecipe : Recipe
{
    public MelranorCowBoyHatBrownRecipe()
    {
        this.Products = new CraftingElement[]
        {
            new CraftingElement<MelranorCowBoyHatBrownItem>(1f)
        };

        // This cost is kept identical to the blond recipe, so players pay the same for either
        // colour.
        Ingredients = new CraftingElement[]
        {
            new CraftingElement<LeatherHideItem>(typeof(TailoringSkill), 20f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
        };
	    this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorCowBoyHatBrownRecipe), Item.Get<MelranorCowBoyHatBrownItem>().UILink(), 3f, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));    
	    this.Initialize(Localizer.DoStr("Cowboy Hat (Brown)"), typeof(MelranorCowBoyHatBrownRecipe));        
        CraftingComponent.AddRecipe(typeof(TailoringTableObject),this);
    }
}
}
