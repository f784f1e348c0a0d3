/*
 * Defines the Cow Feed recipe at KuhstallObject, requiring FarmingSkill level 5. It turns plant
 * fibers into feed, with a skill-scaled fiber count and a skill-scaled craft time registered as a
 * FarmingSkill benefit.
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
    public class KuhfutterRecipe : Recipe
    {
        public KuhfutterRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<KuhfutterItem>(5),
            };

            // At base, 50 fibers give 5 feed. Since one milk needs 25 feed, that is 5 crafts and
            // 250 fibers per milk before skill scaling.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<PlantFibersItem>(typeof(FarmingSkill), 50, FarmingSkill.MultiplicativeStrategy),
            };

            SkillModifiedValue value;
            CraftingComponent.AddRecipe(typeof(KuhstallObject), this);
            // The base is 5 minutes under FarmingSkill's multiplicative strategy, kept in value so
            // the benefit registrations below share the object.
            this.CraftMinutes = value = new SkillModifiedValue(5, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Eco.Gameplay.DynamicValues.Speed));
            SkillModifiedValueManager.AddBenefitForObject(typeof(KuhfutterRecipe), Item.Get<KuhfutterItem>().UILink(), value);
            SkillModifiedValueManager.AddSkillBenefit(typeof(KuhfutterRecipe), Item.Get<KuhfutterItem>().UILink(), value);
            this.Initialize(Localizer.DoStr("Cow Feed"), typeof(KuhfutterRecipe));
        }
    }
}
