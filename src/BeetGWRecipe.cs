/*
 * Defines a greenhouse recipe that turns beet seeds and composite filler into beets. The
 * constructor sets products, ingredients and a skill-scaled craft time, then names the recipe and
 * adds it to the GewaechshausObject crafting table.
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
    public class BeetGWRecipe : Recipe
    {
        public BeetGWRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<BeetItem>(50f),
         
            };

            // Both inputs are scaled by FarmingSkill through its multiplicative strategy, while
            // the output stays fixed. At base, 30 seeds and 20 filler give 50 beets.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<BeetSeedItem>(typeof(FarmingSkill), 30f,FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<CompositeFillerItem>(typeof(FarmingSkill), 20f,FarmingSkill.MultiplicativeStrategy)
            };

            // Base craft time is 1000 minutes, scaled by FarmingSkill.
            SkillModifiedValue skillValue = new SkillModifiedValue(1000f, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Speed));
            // The same value is registered as a benefit and assigned to CraftMinutes, so the shown
            // benefit and the real time come from one object.
            SkillModifiedValueManager.AddBenefitForObject(typeof(BeetGWRecipe), Item.Get<BeetItem>().UILink(), skillValue);
            SkillModifiedValueManager.AddSkillBenefit(typeof(BeetGWRecipe), Item.Get<BeetItem>().UILink(), skillValue);
            this.CraftMinutes = skillValue;
            this.Initialize(Localizer.DoStr("Beet"), typeof(BeetGWRecipe));

            CraftingComponent.AddRecipe(typeof(GewaechshausObject), this);
        }
    }
}
