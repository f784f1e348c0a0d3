/*
 * Registers the Chicken Soup recipe on the cast iron stove at cooking level 1: SuppenhuhnItem goes
 * in and one HuehnersuppeItem comes out. The constructor sets the product, the ingredient and a
 * 15-minute base craft time. It then initializes the recipe and attaches it to the stove.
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
    public class HuehnersuppeRecipe : Recipe
    {
        public HuehnersuppeRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HuehnersuppeItem>(),
            };
            // The base amount is passed as the float 2.5f, so this constructor takes a fractional
            // quantity. The cooking skill's multiplicative strategy then scales it.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<SuppenhuhnItem>(typeof(CookingSkill), 2.5f, CookingSkill.MultiplicativeStrategy),

            };
            this.CraftMinutes = CreateCraftTimeValue(typeof(HuehnersuppeRecipe), Item.Get<HuehnersuppeItem>().UILink(), 15, typeof(CookingSkill));
            this.Initialize(Localizer.DoStr("Chicken Soup"), typeof(HuehnersuppeRecipe));
            
            CraftingComponent.AddRecipe(typeof(CastIronStoveObject), this);
         }
    }
}
