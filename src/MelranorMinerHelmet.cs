/*
 * Adds brown and blond miner helmets as head-slot clothing items, each with a tailoring recipe.
 * Here the brown variant is declared before the blond one, the reverse of the other files, but the
 * two remain independent and differ only in type and display name. Each recipe constructor sets
 * products and ingredients, then builds its time value and calls Initialize, and finally registers
 * the recipe with the tailoring table.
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
public partial class MelranorMinerHelmetBrownItem : ClothingItem
{
    /// <summary>
    /// This string is repeated verbatim in MelranorMinerHelmetBrownRecipe's Initialize call, so the
    /// two must be kept together.
    /// </summary>
    public override LocString DisplayName => Localizer.DoStr("Miner helmet (Brown)");
    public override LocString DisplayDescription => Localizer.DoStr("Protect yourself from stones falling on you.");
    public override string Slot => "Head";
    public override bool  Starter => true;
}

[RequiresSkill(typeof(TailoringSkill), 2)]
public partial  class MelranorMinerHelmetBrownRecipe : Recipe
{
    public MelranorMinerHelmetBrownRecipe()
    {
        this.Products = new CraftingElement[]
        {
            new CraftingElement<MelranorMinerHelmetBrownItem>(1f)
        };

        // The helmet costs 5 iron ingots and 10 tallow at base. Both entries pass TailoringSkill
        // with its multiplicative strategy and the lavish-resources talent, so both amounts scale
        // with the crafter's skill and talent.
        Ingredients = new CraftingElement[]
        {
            new CraftingElement<IronIngotItem>(typeof(TailoringSkill), 5f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            new CraftingElement<TallowItem>(typeof(TailoringSkill), 10f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
        };
	    // The base time is 5 minutes, between the 3 used for the simple hats and the 10 used for
	    // straw hats and crowns. It is scaled by tailoring skill and the focused and parallel
	    // speed talents.
	    this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorMinerHelmetBrownRecipe), Item.Get<MelranorMinerHelmetBrownItem>().UILink(), 5f, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));    
	    this.Initialize(Localizer.DoStr("Miner helmet (Brown)"), typeof(MelranorMinerHelmetBrownRecipe));        
        // This must stay the last step: it hands the completed recipe to the tailoring table.
        CraftingComponent.AddRecipe(typeof(TailoringTableObject),this);
    }
}

[Serialized]
[Weight(100)]
public partial class MelranorMinerHelmetBlondItem : ClothingItem
{
    /// <summary>
    /// The blond helmet keeps the same description, slot and Starter flag as the brown one; only
    /// the colour in the name changes.
    /// </summary>
    public override LocString DisplayName => Localizer.DoStr("Miner helmet (Blond)");
    public override LocString DisplayDescription => Localizer.DoStr("Protect yourself from stones falling on you.");
    public override string Slot => "Head";
    public override bool  Starter => true;
}

[RequiresSkill(typeof(TailoringSkill), 2)]
public partial  class MelranorMinerHelmetBlondRecipe : Recipe
{
    public MelranorMinerHelmetBlondRecipe()
    {
        this.Products = new CraftingElement[]
        {
            new CraftingElement<MelranorMinerHelmetBlondItem>(1f)
        };

        // The ingredient amounts are identical to the brown recipe's, so both colours cost the
        // same.
        Ingredients = new CraftingElement[]
        {
            new CraftingElement<IronIngotItem>(typeof(TailoringSkill), 5f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            new CraftingElement<TallowItem>(typeof(TailoringSkill), 10f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
        };
	    this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorMinerHelmetBlondRecipe), Item.Get<MelranorMinerHelmetBlondItem>().UILink(), 5f, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));    
	    this.Initialize(Localizer.DoStr("Miner helmet (Blond)"), typeof(MelranorMinerHelmetBlondRecipe));        
        CraftingComponent.AddRecipe(typeof(TailoringTableObject),this);
    }
}
}
