/*
 * Registers the recipe that turns scrap meat, tomatoes, flour and EiItem into one BologneseItem at
 * the kitchen, and requires level 3 of the advanced cooking skill. The constructor first fills the
 * products, ingredients and craft time. It then initializes the recipe and adds it to the
 * kitchen's recipes.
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
    [RequiresSkill(typeof(AdvancedCookingSkill), 3)]
    public class BologneseRecipe : Recipe
    {
        public BologneseRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<BologneseItem>(),
            };
            // Each amount (10, 50, 15, 10) is a base quantity that the advanced cooking skill's
            // multiplicative strategy scales by the crafter's skill level.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrapMeatItem>(typeof(AdvancedCookingSkill), 10, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<TomatoItem>(typeof(AdvancedCookingSkill), 50, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<FlourItem>(typeof(AdvancedCookingSkill), 15, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<EiItem>(typeof(AdvancedCookingSkill), 10, AdvancedCookingSkill.MultiplicativeStrategy),
            };
            // The base craft time is 14 minutes, adjusted by the advanced cooking skill, and the
            // product's UI link ties the time value to BologneseItem.
            this.CraftMinutes = CreateCraftTimeValue(typeof(BologneseRecipe), Item.Get<BologneseItem>().UILink(), 14, typeof(AdvancedCookingSkill));
            this.Initialize(Localizer.DoStr("Noodle Bolognese"), typeof(BologneseRecipe));
            
            // Registration comes after Initialize, so the kitchen receives a recipe whose fields
            // are all set.
            CraftingComponent.AddRecipe(typeof(KitchenObject), this);
         }
    }
}
