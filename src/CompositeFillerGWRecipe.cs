/*
 * Defines a recipe at GewaechshausObject, requiring FarmingSkill level 1, that turns compost
 * fertilizer into composite filler, the input the Corn and Tomato recipes at the same object
 * consume.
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
    public class CompositeFillerGWRecipe : Recipe
    {
        public CompositeFillerGWRecipe()
        {
            // Both counts are fixed and not scaled by skill, so 2 compost always yields 20 filler.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<CompositeFillerItem>(20),
            };

            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<CompostFertilizerItem>(2),
            };

            CraftingComponent.AddRecipe(typeof(GewaechshausObject), this);
            // A constant 0.1 minute time that is not skill-modified and is not registered as a
            // benefit, unlike the crop recipes' times.
            this.CraftMinutes = new ConstantValue(0.1f);
            this.Initialize(Localizer.DoStr("Compost to Composite"), typeof(CompositeFillerGWRecipe));
        }
    }
}
