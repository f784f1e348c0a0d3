/*
 * Registers the Omelette recipe at the kitchen, requiring advanced cooking level 3: EiItem,
 * tomatoes, camas bulbs and crimini mushrooms go in, and one OmlettItem comes out. The product,
 * the ingredients and a 14-minute base time are set before Initialize, and the kitchen receives
 * the recipe last.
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
    public class OmlettRecipe : Recipe
    {
        public OmlettRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<OmlettItem>(),
            };
            // All four ingredients share a base amount of 10 and the same advanced cooking
            // strategy, so their amounts stay equal at every skill level.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<EiItem>(typeof(AdvancedCookingSkill), 10, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<TomatoItem>(typeof(AdvancedCookingSkill), 10, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<CamasBulbItem>(typeof(AdvancedCookingSkill), 10, AdvancedCookingSkill.MultiplicativeStrategy),
                new CraftingElement<CriminiMushroomsItem>(typeof(AdvancedCookingSkill), 10, AdvancedCookingSkill.MultiplicativeStrategy),

            };
            // This is the same 14-minute base time as the other kitchen dishes here.
            this.CraftMinutes = CreateCraftTimeValue(typeof(OmlettRecipe), Item.Get<OmlettItem>().UILink(), 14, typeof(AdvancedCookingSkill));
            this.Initialize(Localizer.DoStr("Omelette"), typeof(OmlettRecipe));
            
            CraftingComponent.AddRecipe(typeof(KitchenObject), this);
         }
    }
}
