/*
 * Registers the Scrambled Eggs recipe on the cast iron stove at cooking level 1, turning EiItem
 * into one RuehreiItem. The constructor sets the product, the ingredient and the craft time, then
 * initializes the recipe and attaches it.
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
    public class RuehreiRecipe : Recipe
    {
        public RuehreiRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<RuehreiItem>(),
            };
            // The single ingredient has a base amount of 10, scaled by the cooking skill's
            // multiplicative strategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<EiItem>(typeof(CookingSkill), 10, CookingSkill.MultiplicativeStrategy),
            };
            // The base time is 14 minutes, one less than the 15 used by the other stove recipes
            // here.
            this.CraftMinutes = CreateCraftTimeValue(typeof(RuehreiRecipe), Item.Get<RuehreiItem>().UILink(), 14, typeof(CookingSkill));
            this.Initialize(Localizer.DoStr("Scrambled Eggs"), typeof(RuehreiRecipe));
            
            CraftingComponent.AddRecipe(typeof(CastIronStoveObject), this);
         }
    }
}
