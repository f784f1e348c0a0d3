/*
 * Defines a greenhouse recipe that grows prickly pear fruit from prickly pear seeds and composite
 * filler. The constructor sets products, skill-scaled ingredients and craft time, then names the
 * recipe and adds it to the GewaechshausObject crafting table.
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
    public class PricklyPearFruitGWRecipe : Recipe
    {
        public PricklyPearFruitGWRecipe()
        {
            // Output is a fixed 50 fruit per craft.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<PricklyPearFruitItem>(50f),
    
            };

            // At base, 30 seeds and 20 filler give 50 fruit. Both inputs shrink with FarmingSkill
            // through its multiplicative strategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<PricklyPearSeedItem>(typeof(FarmingSkill), 30f,FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<CompositeFillerItem>(typeof(FarmingSkill), 20f,FarmingSkill.MultiplicativeStrategy)
            };

            // Base craft time is 1000 minutes, scaled by FarmingSkill.
            SkillModifiedValue skillValue = new SkillModifiedValue(1000f, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Speed));
            // The same value object feeds both benefit registrations and CraftMinutes, so the
            // displayed time and the actual time cannot drift apart.
            SkillModifiedValueManager.AddBenefitForObject(typeof(PricklyPearFruitGWRecipe), Item.Get<PricklyPearFruitItem>().UILink(), skillValue);
            SkillModifiedValueManager.AddSkillBenefit(typeof(PricklyPearFruitGWRecipe), Item.Get<PricklyPearFruitItem>().UILink(), skillValue);
            this.CraftMinutes = skillValue;
            this.Initialize(Localizer.DoStr("Prickly Pear"), typeof(PricklyPearFruitGWRecipe));

            CraftingComponent.AddRecipe(typeof(GewaechshausObject), this);
        }
    }
}
