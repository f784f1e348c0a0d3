/*
 * Defines the placeable item for the Dairy world object, with its name, a short description and a
 * tooltip line that states its power use.
 */
using Eco.Shared.Serialization;
using Eco.Gameplay.Players;
using Eco.World;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared.Localization;
using Eco.Shared.Utils;

namespace Eco.Mods.IxteLix
{
    [Serialized]
    public class MolkereiItem : WorldObjectItem<MolkereiObject>
    {
		public override LocString DisplayName { get { return Localizer.DoStr("Dairy"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Process Milk."); } }

        static MolkereiItem()
        {
            
        }

        /// <summary>
        /// The 75 shown here repeats the value MolkereiObject passes to its power consumption
        /// component, so the two must be changed together.
        /// </summary>
        [Tooltip(7)]
        private LocString PowerConsumptionTooltip { get { return new LocString(string.Format(Localizer.DoStr("Consumes: {0}w"), Text.Info(75))); } }
    }
}
