/*
 * Registers the Pizza recipe on the bakery oven, requiring advanced baking level 3, from tomatoes,
 * flour, camas bulbs, crimini mushrooms and gouda. It is the only recipe here on the bakery oven
 * and the only one scaled by advanced baking. The constructor sets the product, the ingredients
 * and a 14-minute base time before it initializes and registers the recipe.
 */
using Eco.Shared.Utils;
using Eco.Core.Utils;
using Eco.Shared.Serialization;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Items;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Blocks;
using Eco.World.Blocks;
using Eco.World;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Shared.Math;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Components;
using Eco.Shared.View;
using Eco.Gameplay.Interactions;
using Eco.Shared.Localization;
using Eco.Gameplay.Pipes.Gases;
using Eco.Simulation.Types;
using Eco.Gameplay.Property;
using Eco.Mods.TechTree;

namespace Eco.Mods.IxteLix
{
    [RequiresSkill(typeof(AdvancedBakingSkill), 3)]
    public class PizzaRecipe : Recipe
    {
        public PizzaRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<PizzaItem>(),
            };
            // Tomatoes take the largest base amount, 50, and the other four take 10 each. The
            // advanced baking strategy scales all of them.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<TomatoItem>(typeof(AdvancedBakingSkill), 50, AdvancedBakingSkill.MultiplicativeStrategy),
                new CraftingElement<FlourItem>(typeof(AdvancedBakingSkill), 10, AdvancedBakingSkill.MultiplicativeStrategy),
                new CraftingElement<CamasBulbItem>(typeof(AdvancedBakingSkill), 10, AdvancedBakingSkill.MultiplicativeStrategy),
                new CraftingElement<CriminiMushroomsItem>(typeof(AdvancedBakingSkill), 10, AdvancedBakingSkill.MultiplicativeStrategy),
                new CraftingElement<GoudaItem>(typeof(AdvancedBakingSkill), 10, AdvancedBakingSkill.MultiplicativeStrategy),
            };
            // Craft time uses the same skill as the ingredients, so advanced baking governs both
            // the amounts and the time.
            this.CraftMinutes = CreateCraftTimeValue(typeof(PizzaRecipe), Item.Get<PizzaItem>().UILink(), 14, typeof(AdvancedBakingSkill));
            this.Initialize(Localizer.DoStr("Pizza"), typeof(PizzaRecipe));
            
            CraftingComponent.AddRecipe(typeof(BakeryOvenObject), this);
         }
    }
}
