// Stands in for the game server: the game's own items, talents and table that the mod's recipes name.
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;

namespace Eco.Mods.TechTree
{
    public class LogItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Log");
    }

    public class ClothItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Cloth");
    }

    public class GoldIngotItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Gold Ingot");
    }

    public class IronIngotItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Iron Ingot");
    }

    public class TallowItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Tallow");
    }

    public class PlantFibersItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Plant Fibers");
    }

    public class LeatherHideItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Leather Hide");
    }

    public class GlassItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Glass");
    }

    public class UrchinItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Urchin");
    }

    public class TailoringLavishResourcesTalent : Talent
    {
        public override float Factor => 0.95f;
    }

    public abstract class TailoringSpeedTalent : Talent
    {
        public override float Factor => 0.8f;
    }

    public class TailoringFocusedSpeedTalent : TailoringSpeedTalent
    {
    }

    public class TailoringParallelSpeedTalent : TailoringSpeedTalent
    {
    }

    /// <summary>
    /// In this stub the class is empty and serves only as the key whose recipes CraftingComponent
    /// lists. In Eco, the tailoring table is a placeable world object.
    /// </summary>
    public class TailoringTableObject
    {
    }
}
