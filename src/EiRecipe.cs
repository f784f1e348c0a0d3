/*
 * Adds an egg recipe to the henhouse object that consumes wheat and corn and yields one egg plus
 * one dung. Instead of the CreateCraftTimeValue helper, it builds its craft time by hand as a
 * SkillModifiedValue, registers that same instance twice with SkillModifiedValueManager, and then
 * assigns it to CraftMinutes.
 */
namespace Eco.Mods.IxteLix
{
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TechTree;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;
    using Eco.Gameplay.Systems.TextLinks;

    [RequiresSkill(typeof(FarmingSkill), 1)]
    public class EiRecipe : Recipe
    {

        public EiRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<EiItem>(), new CraftingElement<DungItem>(1) };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WheatItem>(typeof(FarmingSkill), 40, FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<CornItem>(typeof(FarmingSkill), 40, FarmingSkill.MultiplicativeStrategy),
            };

            // Craft Time Value
            SkillModifiedValue craftTimeValue = new SkillModifiedValue(30, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Speed));
            SkillModifiedValueManager.AddBenefitForObject(typeof(EiRecipe), Item.Get<EiItem>().UILink(), craftTimeValue);
            SkillModifiedValueManager.AddSkillBenefit(typeof(EiRecipe), Item.Get<EiItem>().UILink(), craftTimeValue);
            // CraftMinutes gets the very object just registered with the manager, so the recipe
            // and both registrations share one value with a base of 30 minutes.
            this.CraftMinutes = craftTimeValue;

            this.ExperienceOnCraft = 5;
            this.Initialize(Localizer.DoStr("Egg"), typeof(EiRecipe));

            CraftingComponent.AddRecipe(typeof(HuehnerstallObject), this);
        }

    }
}
