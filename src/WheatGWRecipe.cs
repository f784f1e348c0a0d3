/*
 * Defines a greenhouse recipe that grows wheat from wheat seeds and composite filler. The
 * constructor sets a fixed output, skill-scaled inputs and craft time, then names the recipe and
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
    public class WheatGWRecipe : Recipe
    {
        public WheatGWRecipe()
        {
            // At 60, the wheat output is the largest of the greenhouse recipes.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<WheatItem>(60f)
            };

            // At base, 30 seeds and 20 filler give 60 wheat. Both inputs shrink with FarmingSkill
            // through its multiplicative strategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WheatSeedItem>(typeof(FarmingSkill), 30f,FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<CompositeFillerItem>(typeof(FarmingSkill), 20f,FarmingSkill.MultiplicativeStrategy)
            };

            // Base craft time is 1000 minutes. The same object serves the benefit registrations
            // and CraftMinutes, so the displayed and actual times match.
            SkillModifiedValue skillValue = new SkillModifiedValue(1000f, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Speed));
            SkillModifiedValueManager.AddBenefitForObject(typeof(WheatGWRecipe), Item.Get<WheatItem>().UILink(), skillValue);
            SkillModifiedValueManager.AddSkillBenefit(typeof(WheatGWRecipe), Item.Get<WheatItem>().UILink(), skillValue);
            this.CraftMinutes = skillValue;
            this.Initialize(Localizer.DoStr("Wheat"), typeof(WheatGWRecipe));
            
            CraftingComponent.AddRecipe(typeof(GewaechshausObject), this);
        }
    }
}
