/*
 * Defines the Gold Cloak, a back-slot clothing item with flat stat changes, and its tailoring
 * recipe. Its stat table has the same three entries and values as the Dolphin's. GetFlatStats
 * returns that shared static table, and the recipe follows the usual build order before
 * registering with the tailoring table.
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
public partial class MelranorGoldCloakItem : ClothingItem
{
    /// <summary>
    /// Worn, this adds 15000 to carry capacity and 1 to movement speed, and lowers calorie rate by
    /// 0.1. The static dictionary is built once and shared by all instances.
    /// </summary>
    static Dictionary <UserStatType, float> flatStats =
        new Dictionary<UserStatType, float> {
            { UserStatType.MaxCarryWeight, 15000f },
            { UserStatType.MovementSpeed, 1f },
            { UserStatType.CalorieRate, -0.1f }
        };

    public override LocString DisplayName => Localizer.DoStr("Gold Cloak");
    public override LocString DisplayDescription => Localizer.DoStr("Shine with your wealth ! (more speed, more weight to carry and fewer calories consumed)");
    public override string Slot => "Back";
    public override bool  Starter => false;
    /// <summary>
    /// This hands back the shared static dictionary, so any change made to the result affects every
    /// Gold Cloak, not just one.
    /// </summary>
    public override Dictionary <UserStatType, float> GetFlatStats() { return flatStats; }
}

[RequiresSkill(typeof(TailoringSkill), 2)]
public partial class MelranorGoldCloakRecipe : Recipe
{
    public MelranorGoldCloakRecipe()
    {
        this.Products = new CraftingElement[]
        {
            new CraftingElement<MelranorGoldCloakItem>(1f)
        };

        // The ingredients are the crown's: one fixed legendary reel, plus 1 gold ingot and 10
        // cloth at base. Only the gold and cloth are scaled by tailoring skill and the
        // lavish-resources talent.
        Ingredients = new CraftingElement[]
        {
            new CraftingElement<MelranorLegendaryReelItem>(1f),
            new CraftingElement<GoldIngotItem>(typeof(TailoringSkill), 1f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
            new CraftingElement<ClothItem>(typeof(TailoringSkill), 10f, TailoringSkill.MultiplicativeStrategy, typeof(TailoringLavishResourcesTalent)),
        };
        // The 10-minute base time is adjusted by tailoring skill and the two speed talents.
        this.CraftMinutes = CreateCraftTimeValue(typeof(MelranorGoldCloakRecipe), Item.Get<MelranorGoldCloakItem>().UILink(), 10f, typeof(TailoringSkill), typeof(TailoringFocusedSpeedTalent), typeof(TailoringParallelSpeedTalent));    
	    this.Initialize(Localizer.DoStr("Gold Cloak"), typeof(MelranorGoldCloakRecipe));        
        // Registration happens after Initialize so the table receives the named, timed recipe.
        CraftingComponent.AddRecipe(typeof(TailoringTableObject),this);
    }
}
}
