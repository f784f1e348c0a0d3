/*
 * Defines a greenhouse recipe that multiplies camas bulbs using composite filler. The constructor
 * sets products, ingredients and a skill-scaled craft time, then names the recipe and registers it
 * with the GewaechshausObject crafting table.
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
    public class CamasBulbGWRecipe : Recipe
    {
        public CamasBulbGWRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<CamasBulbItem>(50f),
                    
            };

            // The product item is also consumed as an ingredient. At base, 20 bulbs and 20 filler
            // give 50 bulbs, for a net gain of 30. Only the inputs shrink with FarmingSkill.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<CamasBulbItem>(typeof(FarmingSkill), 20f,FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<CompositeFillerItem>(typeof(FarmingSkill), 20f,FarmingSkill.MultiplicativeStrategy)
            };

            // Base craft time is 1000 minutes, scaled by FarmingSkill through the same strategy as
            // the ingredients.
            SkillModifiedValue skillValue = new SkillModifiedValue(1000f, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Speed));
            // One value object backs both benefit registrations and CraftMinutes, so the displayed
            // time matches the real one.
            SkillModifiedValueManager.AddBenefitForObject(typeof(CamasBulbGWRecipe), Item.Get<CamasBulbItem>().UILink(), skillValue);
            SkillModifiedValueManager.AddSkillBenefit(typeof(CamasBulbGWRecipe), Item.Get<CamasBulbItem>().UILink(), skillValue);
            this.CraftMinutes = skillValue;
            this.Initialize(Localizer.DoStr("Camas Bulb"), typeof(CamasBulbGWRecipe));

            CraftingComponent.AddRecipe(typeof(GewaechshausObject), this);
        }
    }
}
