/*
 * Defines the Tomato Mozzarella food item with 1000 calories and one static nutrient set that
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
    public class TomateMozzarellaItem : FoodItem
    {
		public override LocString DisplayName { get { return Localizer.DoStr("Tomato Mozzarella"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Tasty Tomatoes with Mozzarella!"); } }
        public override float Calories { get { return 1000; } }

        /// <summary>
        /// Totals 18+16+20+24 = 78 nutrient points, the same total as BologneseItem but split
        /// differently.
        /// </summary>
        private static Nutrients nutrition = new Nutrients() { Carbs = 18, Fat = 16, Protein = 20, Vitamins = 24 };

        public override Nutrients Nutrition { get { return nutrition; } }	
    }
}
