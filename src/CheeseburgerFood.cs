/*
 * Defines a cheeseburger food item with fixed calories and nutrients, and a recipe that makes one
 * at KitchenObject once AdvancedCookingSkill reaches level 3. The recipe constructor sets
 * products, ingredients and craft time, then calls Initialize, and last registers itself with the
 * kitchen through CraftingComponent.AddRecipe.
 */
namespace Eco.Mods.IxteLix
{
    using Eco.Mods.TechTree;
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;




    [Serialized]
    [Weight(1000)]
    public class CheeseburgerItem : FoodItem
    {

        /// <summary>
        /// One static instance serves every cheeseburger through the Nutrition getter; its four
        /// values sum to 80 (18 + 24 + 18 + 20).
        /// </summary>
        private static Nutrients nutrition = new Nutrients() { Carbs = 18, Fat = 24, Protein = 18, Vitamins = 20 };
        public override LocString DisplayName { get { return Localizer.DoStr("Cheeseburger"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Burger with Cheeese!"); } }

        public override float Calories { get { return 1400; } }
        public override Nutrients Nutrition { get { return nutrition; } }
    }

    [RequiresSkill(typeof(AdvancedCookingSkill), 3)]
    public class CheeseburgerRecipe : Recipe
    {
        public CheeseburgerRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<CheeseburgerItem>() };
            // Scrap meat, at a base of 20, is the largest input; each base amount is passed with
            // AdvancedCookingSkill's MultiplicativeStrategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<TomatoItem>(typeof(AdvancedCookingSkill), 8, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<GoudaItem>(typeof(AdvancedCookingSkill), 8, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<ScrapMeatItem>(typeof(AdvancedCookingSkill), 20, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<BreadItem>(typeof(AdvancedCookingSkill), 5, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<CamasBulbItem>(typeof(AdvancedCookingSkill), 8, AdvancedCookingSkill.MultiplicativeStrategy),

            };
            
            // Base craft time is 8 minutes, tied to AdvancedCookingSkill, the same figure
            // TomateMozzarellaRecipe uses.
            this.CraftMinutes = CreateCraftTimeValue(typeof(CheeseburgerRecipe), Item.Get<CheeseburgerItem>().UILink(), 8, typeof(AdvancedCookingSkill));
            this.Initialize(Localizer.DoStr("Cheeseburger"), typeof(CheeseburgerRecipe));
            // This runs after Initialize, so by the time the kitchen gets this instance, its
            // products, ingredients, craft time and name are all set.
            CraftingComponent.AddRecipe(typeof(KitchenObject), this);
        }
    }
}
