/*
 * Defines the greenhouse tomato recipe at GewaechshausObject, requiring FarmingSkill level 1. It
 * mirrors CornGWRecipe: seeds and composite filler go in, tomatoes come out, and a long
 * skill-scaled craft time is registered as a FarmingSkill benefit.
 */
namespace Eco.Mods.IxteLix
{
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Housing;
    using Eco.Shared.View;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Math;
    using Eco.World;
    using Eco.World.Blocks;
    using Eco.Mods.TechTree;

    [RequiresSkill(typeof(FarmingSkill), 1)]
    public class TomatoGWRecipe : Recipe
    {
        public TomatoGWRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<TomatoItem>(50),
            };

            // At base, 30 tomato seeds and 20 filler give 50 tomatoes, and both ingredient counts
            // go through FarmingSkill's multiplicative strategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<TomatoSeedItem>(typeof(FarmingSkill), 30, FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<CompositeFillerItem>(typeof(FarmingSkill), 20, FarmingSkill.MultiplicativeStrategy),
            };

            SkillModifiedValue value;
            CraftingComponent.AddRecipe(typeof(GewaechshausObject), this);
            // The base is 1000 minutes, the same as the corn recipe, held in value so both
            // registrations below attach the same object to the tomato UI link.
            this.CraftMinutes = value = new SkillModifiedValue(1000, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Eco.Gameplay.DynamicValues.Speed));
            SkillModifiedValueManager.AddBenefitForObject(typeof(TomatoGWRecipe), Item.Get<TomatoItem>().UILink(), value);
            SkillModifiedValueManager.AddSkillBenefit(typeof(TomatoGWRecipe), Item.Get<TomatoItem>().UILink(), value);
            // Initialize is called only after products, ingredients and time are set.
            this.Initialize(Localizer.DoStr("Tomato"), typeof(TomatoGWRecipe));
        }
    }
}
