/*
 * Registers a recipe at cooking skill level 1 that turns RohesHaehnchenItem into one HaehnchenItem
 * on the cast iron stove. The constructor sets the product, the single ingredient and the craft
 * time first. It then initializes the recipe and attaches it to the stove.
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
    [RequiresSkill(typeof(CookingSkill), 1)]
    public class HaehnchenRecipe : Recipe
    {
        public HaehnchenRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HaehnchenItem>(),
            };
            // Unlike every other ingredient in these recipes, this one passes no skill, amount or
            // strategy, so its quantity is not scaled by skill.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<RohesHaehnchenItem>(),

            };
            // The base time is 15 minutes, adjusted by the cooking skill.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HaehnchenRecipe), Item.Get<HaehnchenItem>().UILink(), 15, typeof(CookingSkill));
            this.Initialize(Localizer.DoStr("Roasted Chicken"), typeof(HaehnchenRecipe));
            
            CraftingComponent.AddRecipe(typeof(CastIronStoveObject), this);
         }
    }
}
