/*
 * Defines the greenhouse corn recipe at GewaechshausObject, requiring FarmingSkill level 1. Corn
 * seeds plus composite filler become corn. Ingredient counts and the craft time are scaled by
 * skill, and the time is also registered for display as a FarmingSkill benefit.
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
    public class CornGWRecipe : Recipe
    {
        public CornGWRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<CornItem>(50),
            };

            // Both counts use FarmingSkill's multiplicative strategy. At base, 30 seeds and 20
            // filler give 50 corn, so one Compost to Composite craft (2 compost into 20 filler)
            // supplies exactly one corn craft.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<CornSeedItem>(typeof(FarmingSkill), 30, FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<CompositeFillerItem>(typeof(FarmingSkill), 20, FarmingSkill.MultiplicativeStrategy),
            };

            SkillModifiedValue value;
            CraftingComponent.AddRecipe(typeof(GewaechshausObject), this);
            // The base is 1000 minutes, scaled by FarmingSkill's multiplicative strategy, and the
            // same object is kept in value so both registrations below point at it.
            this.CraftMinutes = value = new SkillModifiedValue(1000, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Eco.Gameplay.DynamicValues.Speed));
            SkillModifiedValueManager.AddBenefitForObject(typeof(CornGWRecipe), Item.Get<CornItem>().UILink(), value);
            SkillModifiedValueManager.AddSkillBenefit(typeof(CornGWRecipe), Item.Get<CornItem>().UILink(), value);
            // Runs last, after products, ingredients and time are all assigned.
            this.Initialize(Localizer.DoStr("Corn"), typeof(CornGWRecipe));
        }
    }
}
