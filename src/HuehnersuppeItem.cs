/*
 * Defines the Chicken Soup food item, whose name and description are the same text, with 1000
 * calories and one static nutrient set returned by Nutrition.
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
    public class HuehnersuppeItem : FoodItem
    {
		public override LocString DisplayName { get { return Localizer.DoStr("Chicken Soup"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Chicken Soup"); } }
        public override float Calories { get { return 1000; } }

        /// <summary>
        /// Totals 14+10+8+8 = 40 nutrient points, the lowest among these dishes.
        /// </summary>
        private static Nutrients nutrition = new Nutrients() { Carbs = 14, Fat = 10, Protein = 8, Vitamins = 8 };

        public override Nutrients Nutrition { get { return nutrition; } }	
    }
}
