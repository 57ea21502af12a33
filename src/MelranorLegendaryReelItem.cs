/*
 * Defines a plain inventory item that weighs 20 and is saved with the world. In the shown recipes
 * only the jet-pack needs it, one unit at a time.
 */
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Logging;
using Eco.Shared.Math;
using Eco.Shared.Serialization;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [Weight(20)]
    public class MelranorLegendaryReelItem : Item
    {        
        public override LocString DisplayName { get { return Localizer.DoStr("A spool of wire legendary"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Allows you to create legendary objects..."); } }
    }
}
