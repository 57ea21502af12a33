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
public partial class MelranorTopHatBrownItem : ClothingItem
{
    public override LocString DisplayName => Localizer.DoStr("Top Hat (Brown)");
    public override LocString DisplayDescription => Localizer.DoStr("For the mayor...");
    /// <summary>
    /// The head slot is shared with the other hats, so equipping this one replaces any hat already
    /// worn.
    /// </summary>
    public override string Slot => "Head";
    /// <summary>
    /// Like the other hats, this one is a starter item. It does not override GetFlatStats, so it
    /// gives no stat bonus.
    /// </summary>
    public override bool  Starter => true;
}
}
