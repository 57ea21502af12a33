/*
 * Defines a back-slot clothing item that changes player stats, and its tailoring recipe. The item
 * exposes a static table of flat stat changes through GetFlatStats. The recipe pairs one fixed
 * legendary reel with skill-scaled iron and registers itself with the tailoring table once it is
 * initialized.
 */
namespace Eco.Mods.TechTree
{

using System.Collections.Generic;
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
public partial class MelranorDolphinItem : ClothingItem
{
    /// <summary>
    /// Flat stat changes applied while the item is worn: carry capacity +15000, movement speed +1,
    /// and calorie rate -0.1. Because the dictionary is static, every item of this type shares this
    /// one instance.
    /// </summary>
    static Dictionary <UserStatType, float> flatStats =
        new Dictionary<UserStatType, float> {
            { UserStatType.MaxCarryWeight, 15000f },
            { UserStatType.MovementSpeed, 1f },
            { UserStatType.CalorieRate, -0.1f }
        };

    public override LocString DisplayName => Localizer.DoStr("Dolphin");
    public override LocString DisplayDescription => Localizer.DoStr("A portable variant of the statue of Eco. (more speed, more weight to carry and fewer calories consumed)");
    public override string Slot => "Back";
    /// <summary>
    /// Starter is false here, while every hat in these files sets it to true.
    /// </summary>
    public override bool  Starter => false;
    /// <summary>
    /// This returns the shared static dictionary itself rather than a new one, so anything that
    /// changes the returned dictionary changes it for every MelranorDolphinItem.
    /// </summary>
    public override Dictionary <UserStatType, float> GetFlatStats() { return flatStats; }
}

[RequiresSkill(typeof(TailoringSkill), 2)]
public partial class MelranorDolphinRecipe : Recipe
{
    public MelranorDolphinRecipe()
    {
        this.Products = new CraftingElement[]
        {
            new CraftingElement<MelranorDolphinItem>(1f)
        };

        // Only the iron ingot (10 at base) is tied to tailoring skill and the lavish-resources
        // talent. The legendary reel stays at exactly one per craft.
        Ingredients = new CraftingElement[]
        {
            new CraftingElement<MelranorLegendaryReelItem>(1f),
            new CraftingElement<IronIngotItem>(typeof(TailoringSkill), 10f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
          
        };
        // The base time is 10 minutes, scaled by tailoring skill and the focused and parallel
        // speed talents.
        this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorDolphinRecipe), Item.Get<MelranorDolphinItem>().UILink(), 10f, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));    
	    this.Initialize(Localizer.DoStr("Dolphin"), typeof(MelranorDolphinRecipe));        
        CraftingComponent.AddRecipe(typeof(TailoringTableObject),this);
    }
}
}
