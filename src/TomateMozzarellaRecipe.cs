/*
 * Adds a tomato mozzarella recipe at KitchenObject, gated by AdvancedCookingSkill level 3 like the
 * cheeseburger. It takes a base of 20 tomatoes and 10 mozzarella, a 2 to 1 ratio, and has the same
 * 8-minute base craft time as the cheeseburger. Like the cheeseburger recipe, it sets no
 * experience value.
 */
namespace Eco.Mods.IxteLix
{
    using Eco.Gameplay.Items;
    using Eco.Mods.TechTree;

    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Shared.Localization;

    [RequiresSkill(typeof(AdvancedCookingSkill), 3)]
    public class TomateMozzarellaRecipe : Recipe
    {
        public TomateMozzarellaRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<TomateMozzarellaItem>() };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<TomatoItem>(typeof(AdvancedCookingSkill), 20, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<MozzarellaItem>(typeof(AdvancedCookingSkill), 10, AdvancedCookingSkill.MultiplicativeStrategy),
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(TomateMozzarellaRecipe), Item.Get<TomateMozzarellaItem>().UILink(), 8, typeof(AdvancedCookingSkill));
            this.Initialize(Localizer.DoStr("Tomato Mozzarella"), typeof(TomateMozzarellaRecipe));
            CraftingComponent.AddRecipe(typeof(KitchenObject), this);
        }
    }
}
