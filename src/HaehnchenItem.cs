/*
 * Defines the Roasted Chicken food item, with 1000 calories and a static nutrient set returned by
 * Nutrition. Its weight of 1500 is heavier than the 1000 used by every other dish here.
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
    [Weight(1500)]
    public class HaehnchenItem : FoodItem
    {
		public override LocString DisplayName { get { return Localizer.DoStr("Roasted Chicken"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Tasty Roasted Chicken!"); } }
        public override float Calories { get { return 1000; } }

        /// <summary>
        /// Static and shared by every instance; it totals 8+16+16+8 = 48 nutrient points.
        /// </summary>
        private static Nutrients nutrition = new Nutrients() { Carbs = 8, Fat = 16, Protein = 16, Vitamins = 8 };

        public override Nutrients Nutrition { get { return nutrition; } }	
    }
}
