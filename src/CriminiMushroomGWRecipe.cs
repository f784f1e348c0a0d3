/*
 * Defines a greenhouse recipe that grows crimini mushrooms from spores and composite filler. The
 * constructor sets fixed output, skill-scaled inputs and craft time, then names the recipe and
 * adds it to the GewaechshausObject crafting table.
 */
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Simulation.Types;
using Eco.Gameplay.Components;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.World.Blocks;
using Eco.Mods.TechTree;
using Eco.Gameplay.Property;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.DynamicValues;

namespace Eco.Mods.IxteLix
{
    using Eco.Core.Items;
    using Eco.Core.Utils;
    using Eco.World;
    using Eco.World.Blocks;

    [RequiresSkill(typeof(FarmingSkill), 1)]
    public class CriminiMushroomGWRecipe : Recipe
    {
        public CriminiMushroomGWRecipe()
        {
            // Output is a fixed 35 mushrooms, lower than the 50 most other greenhouse recipes
            // give.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<CriminiMushroomsItem>(35f),
        
            };

            // At base, 25 spores and 20 filler are used. Both amounts shrink with FarmingSkill
            // through its multiplicative strategy, so higher skill raises the yield per input.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<CriminiMushroomSporesItem>(typeof(FarmingSkill), 25f,FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<CompositeFillerItem>(typeof(FarmingSkill), 20f,FarmingSkill.MultiplicativeStrategy)
            };

            // Base time is 1000 minutes. The same object is registered as a benefit below and then
            // set as CraftMinutes, keeping the shown and actual time in step.
            SkillModifiedValue skillValue = new SkillModifiedValue(1000f, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Speed));
            SkillModifiedValueManager.AddBenefitForObject(typeof(CriminiMushroomGWRecipe), Item.Get<CriminiMushroomsItem>().UILink(), skillValue);
            SkillModifiedValueManager.AddSkillBenefit(typeof(CriminiMushroomGWRecipe), Item.Get<CriminiMushroomsItem>().UILink(), skillValue);
            this.CraftMinutes = skillValue;
            this.Initialize(Localizer.DoStr("Crimini Mushroom"), typeof(CriminiMushroomGWRecipe));

            CraftingComponent.AddRecipe(typeof(GewaechshausObject), this);
        }
    }
}
