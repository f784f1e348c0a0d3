/*
 * Defines the Noodle Bolognese food item, giving its shown name and description, 1700 calories and
 * a fixed nutrient set that the Nutrition property hands back from one static value.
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
    public class BologneseItem : FoodItem
    {
		public override LocString DisplayName { get { return Localizer.DoStr("Noodle Bolognese"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Tasty Noodle Bolognese!"); } }
        public override float Calories { get { return 1700; } }

        /// <summary>
        /// Static, so it is built once for the type; it totals 24+18+12+24 = 78 nutrient points.
        /// </summary>
        private static Nutrients nutrition = new Nutrients() { Carbs = 24, Fat = 18, Protein = 12, Vitamins = 24 };

        public override Nutrients Nutrition { get { return nutrition; } }	
    }
}
