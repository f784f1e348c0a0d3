/*
 * Defines the Mozzarella recipe at MolkereiObject, requiring FarmingSkill level 5. It matches
 * GoudaRecipe in inputs, bottle return and time, so the two cheeses differ only in their items'
 * calories and nutrients.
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
    public class MozzarellaRecipe : Recipe
    {
        public MozzarellaRecipe()
        {
            // At base, 10 milk in gives 1 Mozzarella and 10 bottles back, one per milk that
            // MilchRecipe filled. The bottle count is scaled by the same FarmingSkill strategy as
            // the milk.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<MozzarellaItem>(1),
                new CraftingElement<MilchkanneItem>(typeof(FarmingSkill), 10, FarmingSkill.MultiplicativeStrategy),
            };

            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<MilchItem>(typeof(FarmingSkill), 10, FarmingSkill.MultiplicativeStrategy),
            };

            SkillModifiedValue value;
            CraftingComponent.AddRecipe(typeof(MolkereiObject), this);
            // The base is 5 minutes, scaled by FarmingSkill, shared with the two registrations
            // that list it under the Mozzarella UI link.
            this.CraftMinutes = value = new SkillModifiedValue(5, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Eco.Gameplay.DynamicValues.Speed));
            SkillModifiedValueManager.AddBenefitForObject(typeof(MozzarellaRecipe), Item.Get<MozzarellaItem>().UILink(), value);
            SkillModifiedValueManager.AddSkillBenefit(typeof(MozzarellaRecipe), Item.Get<MozzarellaItem>().UILink(), value);
            this.Initialize(Localizer.DoStr("Mozzarella"), typeof(MozzarellaRecipe));
        }
    }
}
