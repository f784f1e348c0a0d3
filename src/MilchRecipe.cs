/*
 * Defines the milk recipe at KuhstallObject, requiring FarmingSkill level 5. Cow feed and one
 * MilchkanneItem become one milk plus manure. The feed count and the craft time are scaled by
 * skill, and the time is registered as a FarmingSkill benefit.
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

    [RequiresSkill(typeof(FarmingSkill), 5)]
    public class MilchRecipe : Recipe
    {
        public MilchRecipe()
        {
            // Each craft yields 1 milk and 4 DungItem, both fixed counts.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<MilchItem>(1),
                new CraftingElement<DungItem>(4),
            };

            // Feed is skill-scaled from a base of 25, but the bottle is always exactly 1, so a
            // bottle must come from AnvilObject or from a cheese recipe before milk can be made.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<KuhfutterItem>(typeof(FarmingSkill), 25, FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<MilchkanneItem>(1),
            };

            SkillModifiedValue value;
            CraftingComponent.AddRecipe(typeof(KuhstallObject), this);
            // The base is 10 minutes, twice the base time of the cheese and feed recipes, scaled
            // by FarmingSkill.
            this.CraftMinutes = value = new SkillModifiedValue(10, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Eco.Gameplay.DynamicValues.Speed));
            SkillModifiedValueManager.AddBenefitForObject(typeof(MilchRecipe), Item.Get<MilchItem>().UILink(), value);
            SkillModifiedValueManager.AddSkillBenefit(typeof(MilchRecipe), Item.Get<MilchItem>().UILink(), value);
            this.Initialize(Localizer.DoStr("Milk"), typeof(MilchRecipe));
        }
    }
}
