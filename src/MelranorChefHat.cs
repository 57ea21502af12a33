/*
 * Defines blond and brown chef hats as head-slot clothing items, each with a tailoring recipe. The
 * two item classes differ only in their display name, and the two recipes only in which item they
 * produce and the name they are given. Each recipe constructor fills in its products and
 * ingredients, then builds its craft time and initializes the recipe. Only after all of that does
 * it register the recipe with the tailoring table.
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
public partial class MelranorChefHatBlondItem : ClothingItem
{
    /// <summary>
    /// This text must stay equal to the string that MelranorChefHatBlondRecipe passes to
    /// Initialize, or the item and its recipe will show different names.
    /// </summary>
    public override LocString DisplayName => Localizer.DoStr("Chef Hat (Blond)");
    public override LocString DisplayDescription => Localizer.DoStr("5 stars for your food !");
    /// <summary>
    /// Every hat in these files uses the "Head" slot, and the two capes use "Back".
    /// </summary>
    public override string Slot => "Head";
    public override bool  Starter => true;
}

[RequiresSkill(typeof(TailoringSkill), 2)]
public partial  class MelranorChefHatBlondRecipe : Recipe
{
    public MelranorChefHatBlondRecipe()
    {
        this.Products = new CraftingElement[]
        {
            new CraftingElement<MelranorChefHatBlondItem>(1f)
        };

        // The base amount is 30 cloth. Because TailoringSkill, its multiplicative strategy and the
        // lavish-resources talent are passed in, the amount actually charged scales with the
        // crafter's skill and talent instead of staying fixed at 30.
        Ingredients = new CraftingElement[]
        {
          new CraftingElement<ClothItem>(typeof(TailoringSkill), 30f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
        };
	    // The base craft time is 3 minutes, scaled by tailoring skill and the two speed talents.
	    // Item.Get fetches the registered hat item so its UI link can be attached to the time
	    // value.
	    this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorChefHatBlondRecipe), Item.Get<MelranorChefHatBlondItem>().UILink(), 3f, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));    
	    this.Initialize(Localizer.DoStr("Chef Hat (Blond)"), typeof(MelranorChefHatBlondRecipe));        
        // Registration comes last, so the tailoring table receives the recipe only after its
        // products, ingredients, time and name are set.
        CraftingComponent.AddRecipe(typeof(TailoringTableObject),this);
    }
}

[Serialized]
[Weight(100)]
public partial class MelranorChefHatBrownItem : ClothingItem
{
    public override LocString DisplayName => Localizer.DoStr("Chef Hat (Brown)");
    public override LocString DisplayDescription => Localizer.DoStr("5 stars for your food !");
    public override string Slot => "Head";
    public override bool  Starter => true;
}

[RequiresSkill(typeof(TailoringSkill), 2)]
public partial  class MelranorChefHatBrownRecipe : Recipe
{
    public MelranorChefHatBrownRecipe()
    {
        this.Products = new CraftingElement[]
        {
            new CraftingElement<MelranorChefHatBrownItem>(1f)
        };

        // These ingredients match the blond recipe's, so a change to either colour's cost should
        // be made in both.
        Ingredients = new CraftingElement[]
        {
           new CraftingElement<ClothItem>(typeof(TailoringSkill), 30f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
        };
	    this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorChefHatBrownRecipe), Item.Get<MelranorChefHatBrownItem>().UILink(), 3f, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));    
	    this.Initialize(Localizer.DoStr("Chef Hat (Brown)"), typeof(MelranorChefHatBrownRecipe));        
        CraftingComponent.AddRecipe(typeof(TailoringTableObject),this);
    }
}
}
