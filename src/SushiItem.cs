/*
 * Defines the Sushi food item with 1400 calories and a static nutrient set that Nutrition returns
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
    public class SushiItem : FoodItem
    {
		public override LocString DisplayName { get { return Localizer.DoStr("Sushi"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Tasty Sushi!"); } }
        public override float Calories { get { return 1400; } }

        /// <summary>
        /// Totals 18+10+20+24 = 72 nutrient points, with protein and vitamins leading.
        /// </summary>
        private static Nutrients nutrition = new Nutrients() { Carbs = 18, Fat = 10, Protein = 20, Vitamins = 24 }; 

        public override Nutrients Nutrition { get { return nutrition; } }	
    }
}
