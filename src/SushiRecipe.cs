/*
 * Registers the Sushi recipe at the kitchen from raw fish, kelp and rice. It requires advanced
 * cooking level 5, the highest skill level among these recipes. The product, the ingredients and a
 * 14-minute base time are set first, then the recipe is initialized and handed to the kitchen.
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
    [RequiresSkill(typeof(AdvancedCookingSkill), 5)]
    public class SushiRecipe : Recipe
    {
        public SushiRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<SushiItem>(),
            };
            // The base amounts are 15, 8 and 50, each scaled by the advanced cooking strategy, so
            // rice makes up most of what a craft consumes.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<RawFishItem>(typeof(AdvancedCookingSkill), 15, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<KelpItem>(typeof(AdvancedCookingSkill), 8, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<RiceItem>(typeof(AdvancedCookingSkill), 50, AdvancedCookingSkill.MultiplicativeStrategy),
 
            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(SushiRecipe), Item.Get<SushiItem>().UILink(), 14, typeof(AdvancedCookingSkill));
            this.Initialize(Localizer.DoStr("Sushi"), typeof(SushiRecipe));
            
            CraftingComponent.AddRecipe(typeof(KitchenObject), this);
         }
    }
}
