/*
 * Defines the Gouda recipe at MolkereiObject, requiring FarmingSkill level 5. Milk becomes one
 * Gouda, and the milk bottles are handed back. The craft time is scaled by skill and registered as
 * a FarmingSkill benefit.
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
    public class GoudaRecipe : Recipe
    {
        public GoudaRecipe()
        {
            // The second product returns the bottles, because each milk from MilchRecipe consumed
            // one MilchkanneItem. At base, 10 milk in gives 10 bottles out, and this count is
            // scaled by the same strategy as the milk ingredient.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<GoudaItem>(1),
                new CraftingElement<MilchkanneItem>(typeof(FarmingSkill), 10, FarmingSkill.MultiplicativeStrategy),
            };

            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<MilchItem>(typeof(FarmingSkill), 10, FarmingSkill.MultiplicativeStrategy),
            };

            SkillModifiedValue value;
            CraftingComponent.AddRecipe(typeof(MolkereiObject), this);
            // The base is 5 minutes, scaled by FarmingSkill, and the value is shared with the two
            // registrations below, which attach it to the Gouda UI link.
            this.CraftMinutes = value = new SkillModifiedValue(5, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Eco.Gameplay.DynamicValues.Speed));
            SkillModifiedValueManager.AddBenefitForObject(typeof(GoudaRecipe), Item.Get<GoudaItem>().UILink(), value);
            SkillModifiedValueManager.AddSkillBenefit(typeof(GoudaRecipe), Item.Get<GoudaItem>().UILink(), value);
            this.Initialize(Localizer.DoStr("Gouda"), typeof(GoudaRecipe));
        }
    }
}
