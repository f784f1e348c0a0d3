/*
 * Defines the Omelette food item with 1700 calories and a static nutrient set that Nutrition
 * returns for every instance.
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
    public class OmlettItem : FoodItem
    {
		public override LocString DisplayName { get { return Localizer.DoStr("Omelette"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Tasty Omelette!"); } }
        public override float Calories { get { return 1700; } }

        /// <summary>
        /// Totals 16+26+18+24 = 84 nutrient points, the highest of these dishes, with fat the
        /// largest part.
        /// </summary>
        private static Nutrients nutrition = new Nutrients() { Carbs = 16, Fat = 26, Protein = 18, Vitamins = 24 };

        public override Nutrients Nutrition { get { return nutrition; } }	
    }
}
