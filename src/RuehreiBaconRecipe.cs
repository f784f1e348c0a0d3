/*
 * Registers the Scrambled Eggs Bacon recipe at the kitchen for cooking level 1, combining EiItem
 * and crispy bacon into one RuehreiBaconItem. RuehreiRecipe uses the cast iron stove, but this
 * recipe is placed on the kitchen.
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
    public class RuehreiBaconRecipe : Recipe
    {
        public RuehreiBaconRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<RuehreiBaconItem>(),
            };
            // The base amounts 10 and 5 are scaled by the cooking skill's multiplicative strategy,
            // and EiItem's 10 matches the amount in RuehreiRecipe.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<EiItem>(typeof(CookingSkill), 10, CookingSkill.MultiplicativeStrategy),
                new CraftingElement<CrispyBaconItem>(typeof(CookingSkill), 5, CookingSkill.MultiplicativeStrategy),
            };
            // The base time is 14 minutes, adjusted by the cooking skill.
            this.CraftMinutes = CreateCraftTimeValue(typeof(RuehreiBaconRecipe), Item.Get<RuehreiBaconItem>().UILink(), 14, typeof(CookingSkill));
            this.Initialize(Localizer.DoStr("Scrambled Eggs Bacon"), typeof(RuehreiBaconRecipe));
            
            CraftingComponent.AddRecipe(typeof(KitchenObject), this);
         }
    }
}
