/*
 * Declares Gouda as a food item, made at MolkereiObject by GoudaRecipe, with 400 calories and
 * fixed nutrients held in one static Nutrients instance.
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
    public class GoudaItem : FoodItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Gouda"); } }

        public override LocString DisplayDescription { get { return Localizer.DoStr("Tasty Cheese!"); } }

        public override float Calories => 400; 
        /// <summary>
        /// C# runs the field initializer below before this static constructor body, so nutrition
        /// already holds a new Nutrients when these assignments run.
        /// </summary>
        static GoudaItem()
        {
            nutrition.Carbs = 0;
            nutrition.Fat = 10;
            nutrition.Protein = 9;
            nutrition.Vitamins = 2;
        }

        private static Nutrients nutrition = new Nutrients();

        /// <summary>
        /// Every Gouda returns that same shared instance.
        /// </summary>
        public override Nutrients Nutrition => nutrition;
    }
}
