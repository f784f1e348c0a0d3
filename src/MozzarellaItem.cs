/*
 * Declares Mozzarella as a food item made by MozzarellaRecipe, with 1000 calories and nutrients
 * held in one static Nutrients instance shared by every Mozzarella.
 */
namespace Eco.Mods.IxteLix
{
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Players;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;

    [Serialized]
    [Weight(1000)]
    public class MozzarellaItem : FoodItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Mozzarella"); } }

        public override LocString DisplayDescription { get { return Localizer.DoStr("Tasty Cheese!"); } }

        public override float Calories => 1000;
        /// <summary>
        /// The field initializer below runs before this body, so nutrition is already allocated.
        /// The values set are 0 carbs, 9 fat, 10 protein and 8 vitamins.
        /// </summary>
        static MozzarellaItem()
        {
            nutrition.Carbs = 0;
            nutrition.Fat = 9;
            nutrition.Protein = 10;
            nutrition.Vitamins = 8;
        }

        private static Nutrients nutrition = new Nutrients();

        public override Nutrients Nutrition => nutrition;
    }
}
