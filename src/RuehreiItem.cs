/*
 * Defines the Scrambled Eggs food item with 900 calories, the fewest of these dishes, and a static
 * nutrient set that Nutrition returns.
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
    public class RuehreiItem : FoodItem
    {
		public override LocString DisplayName { get { return Localizer.DoStr("Scrambled Eggs"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Scrambled Eggs!"); } }
        public override float Calories { get { return 900; } }

        /// <summary>
        /// Totals 10+14+12+8 = 44 nutrient points.
        /// </summary>
        private static Nutrients nutrition = new Nutrients() { Carbs = 10, Fat = 14, Protein = 12, Vitamins = 8 };

        public override Nutrients Nutrition { get { return nutrition; } }	
    }
}
