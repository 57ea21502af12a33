/*
 * Defines blond and brown crowns as head-slot clothing and a tailoring recipe for each. Unlike the
 * plainer hats, each crown also consumes one MelranorLegendaryReelItem alongside gold and cloth,
 * and takes a longer base time. The constructors follow the same order as the other recipes here:
 * products, then ingredients and craft time, then Initialize, and last registration with the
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
public partial class MelranorCrownBlondItem : ClothingItem
{
    /// <summary>
    /// The recipe's Initialize call uses this same text as the recipe name.
    /// </summary>
    public override LocString DisplayName => Localizer.DoStr("Crown (Blond)");
    public override LocString DisplayDescription => Localizer.DoStr("I'm the king here !");
    public override string Slot => "Head";
    public override bool  Starter => true;
}

[RequiresSkill(typeof(TailoringSkill), 2)]
public partial  class MelranorCrownBlondRecipe : Recipe
{
    public MelranorCrownBlondRecipe()
    {
        this.Products = new CraftingElement[]
        {
            new CraftingElement<MelranorCrownBlondItem>(1f)
        };

        // The legendary reel is given only a quantity, with no skill or talent, so each crown
        // always uses exactly one reel. The gold ingot (1 at base) and cloth (10 at base) carry
        // the tailoring skill, its multiplicative strategy and the lavish-resources talent, so
        // only those two amounts scale with the crafter.
        Ingredients = new CraftingElement[]
        {
            new CraftingElement<MelranorLegendaryReelItem>(1f),
            new CraftingElement<GoldIngotItem>(typeof(TailoringSkill), 1f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            new CraftingElement<ClothItem>(typeof(TailoringSkill), 10f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
        };
	    // The base time is 10 minutes, more than the 3 for the chef and cowboy hats, scaled by
	    // tailoring skill and the two speed talents.
	    this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorCrownBlondRecipe), Item.Get<MelranorCrownBlondItem>().UILink(), 10f, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));    
	    this.Initialize(Localizer.DoStr("Crown (Blond)"), typeof(MelranorCrownBlondRecipe));        
        // Adding the recipe to the tailoring table is the final step, done only once the recipe is
        // fully configured.
        CraftingComponent.AddRecipe(typeof(TailoringTableObject),this);
    }
}

[Serialized]
[Weight(100)]
public partial class MelranorCrownBrownItem : ClothingItem
{
    public override LocString DisplayName => Localizer.DoStr("Crown (Brown)");
    public override LocString DisplayDescription => Localizer.DoStr("I'm the king here !");
    public override string Slot => "Head";
    public override bool  Starter => true;
}

[RequiresSkill(typeof(TailoringSkill), 2)]
public partial  class MelranorCrownBrownRecipe : Recipe
{
    public MelranorCrownBrownRecipe()
    {
        this.Products = new CraftingElement[]
        {
            new CraftingElement<MelranorCrownBrownItem>(1f)
        };

        // This ingredient list has the same three entries and amounts as the blond crown's, so the
        // colours cost the same.
        Ingredients = new CraftingElement[]
        {
            new CraftingElement<MelranorLegendaryReelItem>(1f),
            new CraftingElement<GoldIngotItem>(typeof(TailoringSkill), 1f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            new CraftingElement<ClothItem>(typeof(TailoringSkill), 10f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),

        };
	    this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorCrownBrownRecipe), Item.Get<MelranorCrownBrownItem>().UILink(), 10f, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));    
	    this.Initialize(Localizer.DoStr("Crown (Brown)"), typeof(MelranorCrownBrownRecipe));        
        CraftingComponent.AddRecipe(typeof(TailoringTableObject),this);
    }
}
}
