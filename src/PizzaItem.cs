/*
 * Defines the Pizza food item, with 1500 calories and a static nutrient set that Nutrition returns
 * for every instance.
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
    public class PizzaItem : FoodItem
    {
		public override LocString DisplayName { get { return Localizer.DoStr("Pizza"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Tasty Pizza!"); } }
        public override float Calories { get { return 1500; } }

        /// <summary>
        /// Totals 24+12+14+24 = 74 nutrient points, with carbs and vitamins the highest.
        /// </summary>
        private static Nutrients nutrition = new Nutrients() { Carbs = 24, Fat = 12, Protein = 14, Vitamins = 24 }; 

        public override Nutrients Nutrition { get { return nutrition; } }	
    }
}
