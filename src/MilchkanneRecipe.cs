/*
 * Defines how a MilchkanneItem is made at AnvilObject, requiring SmeltingSkill level 3. It takes
 * iron ingots scaled by SmeltingSkill and uses a short craft time from the base-class helper.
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

    [RequiresSkill(typeof(SmeltingSkill), 3)]
    public class MilchkanneRecipe : Recipe
    {
        public MilchkanneRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<MilchkanneItem>(1),
            };

            // At base, a bottle takes 10 iron ingots, scaled by SmeltingSkill's multiplicative
            // strategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronIngotItem>(typeof(SmeltingSkill), 10, SmeltingSkill.MultiplicativeStrategy),
            };
            this.ExperienceOnCraft = 1;
            // The base is 2 minutes, tied to SmeltingSkill and SmeltingFocusedSpeedTalent, and the
            // experience per craft set just above is only 1.
            this.CraftMinutes = CreateCraftTimeValue(typeof(MilchkanneRecipe), Item.Get<MilchkanneItem>().UILink(), 2, typeof(SmeltingSkill), typeof(SmeltingFocusedSpeedTalent));
            CraftingComponent.AddRecipe(typeof(AnvilObject), this);
            this.Initialize(Localizer.DoStr("Milkbottle"), typeof(MilchkanneRecipe));
        }
    }
}
