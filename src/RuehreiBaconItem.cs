/*
 * Defines the Scrambled Eggs Bacon food item with 1500 calories and a static nutrient set that
 * Nutrition returns.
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
    [Weight(1000)]
    public class RuehreiBaconItem : FoodItem
    {
		public override LocString DisplayName { get { return Localizer.DoStr("Scrambled Eggs Bacon"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Tasty Scrambled Eggs Bacon!"); } }
        public override float Calories { get { return 1500; } }

        /// <summary>
        /// Totals 14+26+18+10 = 68 nutrient points, compared with 44 for RuehreiItem, with fat the
        /// highest.
        /// </summary>
        private static Nutrients nutrition = new Nutrients() { Carbs = 14, Fat = 26, Protein = 18, Vitamins = 10 };

        public override Nutrients Nutrition { get { return nutrition; } }	
    }
}
