/*
 * Defines a greenhouse recipe that grows huckleberries from huckleberry seeds and composite
 * filler. The constructor sets products, skill-scaled ingredients and craft time, then gives the
 * recipe its name and registers it on the GewaechshausObject crafting table.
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
    public class HuckleberriesGWRecipe : Recipe
    {
        public HuckleberriesGWRecipe()
        {
            // Output is a fixed 50 huckleberries, not affected by skill.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HuckleberriesItem>(50f),
       
            };

            // At base, 25 seeds and 20 filler are needed. Both are scaled by FarmingSkill's
            // multiplicative strategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<HuckleberrySeedItem>(typeof(FarmingSkill), 25f,FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<CompositeFillerItem>(typeof(FarmingSkill), 20f,FarmingSkill.MultiplicativeStrategy)
            };

            // Base time is 1000 minutes, scaled by FarmingSkill. The object is shared with the
            // benefit registrations and CraftMinutes.
            SkillModifiedValue skillValue = new SkillModifiedValue(1000f, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Speed));
            SkillModifiedValueManager.AddBenefitForObject(typeof(HuckleberriesGWRecipe), Item.Get<HuckleberriesItem>().UILink(), skillValue);
            SkillModifiedValueManager.AddSkillBenefit(typeof(HuckleberriesGWRecipe), Item.Get<HuckleberriesItem>().UILink(), skillValue);
            this.CraftMinutes = skillValue;
            // The display name is the singular "Huckleberry", while the product item is
            // HuckleberriesItem.
            this.Initialize(Localizer.DoStr("Huckleberry"), typeof(HuckleberriesGWRecipe));

            CraftingComponent.AddRecipe(typeof(GewaechshausObject), this);
        }
    }
}
