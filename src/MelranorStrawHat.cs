/*
 * Defines blond and brown straw hats as head-slot clothing, plus a tailoring recipe for each. Each
 * recipe needs a small amount of cloth and a larger amount of plant fibers, both scaled by
 * tailoring skill, and takes a 10-minute base craft time. The constructors set products,
 * ingredients and craft time, initialize under the item's display name, then register with the
 * tailoring table.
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
public partial class MelranorStrawBlondItem : ClothingItem
{
    /// <summary>
    /// The recipe passes this same text to Initialize, so the item and its recipe share one visible
    /// name.
    /// </summary>
    public override LocString DisplayName => Localizer.DoStr("Straw Hat (Blond)");
    public override LocString DisplayDescription => Localizer.DoStr("More output, less sunshine...");
    public override string Slot => "Head";
    public override bool  Starter => true;
}

[RequiresSkill(typeof(TailoringSkill), 2)]
public partial  class MelranorStrawBlondRecipe : Recipe
{
    public MelranorStrawBlondRecipe()
    {
        this.Products = new CraftingElement[]
        {
            new CraftingElement<MelranorStrawBlondItem>(1f)
        };

        // The base cost is 5 cloth and 35 plant fibers. Each entry passes the tailoring skill, its
        // multiplicative strategy and the lavish-resources talent, so the amounts actually
        // required scale down or up with the crafter.
        Ingredients = new CraftingElement[]
        {
            new CraftingElement<ClothItem>(typeof(TailoringSkill), 5f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            new CraftingElement<PlantFibersItem>(typeof(TailoringSkill), 35f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
        
        };
	    // The base time is 10 minutes, the same as the crowns, adjusted by tailoring skill and the
	    // two speed talents. Item.Get must find the registered straw hat item to build its UI
	    // link.
	    this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorStrawBlondRecipe), Item.Get<MelranorStrawBlondItem>().UILink(), 10f, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));    
	    this.Initialize(Localizer.DoStr("Straw Hat (Blond)"), typeof(MelranorStrawBlondRecipe));        
        // Registration comes after every field is set and Initialize has run, so the tailoring
        // table never sees an incomplete recipe.
        CraftingComponent.AddRecipe(typeof(TailoringTableObject),this);
    }
}

[Serialized]
[Weight(100)]
public partial class MelranorStrawBrownItem : ClothingItem
{
    public override LocString DisplayName => Localizer.DoStr("Straw Hat (Brown)");
    public override LocString DisplayDescription => Localizer.DoStr("More output, less sunshine...");
    public override string Slot => "Head";
    public override bool  Starter => true;
}

[RequiresSkill(typeof(TailoringSkill), 2)]
public partial  class MelranorStrawBrownRecipe : Recipe
{
    public MelranorStrawBrownRecipe()
    {
        this.Products = new CraftingElement[]
        {
            new CraftingElement<MelranorStrawBrownItem>(1f)
        };

        // This matches the blond straw hat's cost exactly, so any rebalance should change both
        // lists.
        Ingredients = new CraftingElement[]
        {
            new CraftingElement<ClothItem>(typeof(TailoringSkill), 5f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            new CraftingElement<PlantFibersItem>(typeof(TailoringSkill), 35f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
        
        };
	    this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorStrawBrownRecipe), Item.Get<MelranorStrawBrownItem>().UILink(), 10f, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));    
	    this.Initialize(Localizer.DoStr("Straw Hat (Brown)"), typeof(MelranorStrawBrownRecipe));        
        CraftingComponent.AddRecipe(typeof(TailoringTableObject),this);
    }
}
}
