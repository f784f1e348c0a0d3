/*
 * Defines a greenhouse recipe that grows fiddleheads from fern spores and composite filler. The
 * constructor sets products, skill-scaled ingredients and craft time, then names the recipe and
 * registers it on the GewaechshausObject crafting table.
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
    public class FiddleheadGWRecipe : Recipe
    {
        public FiddleheadGWRecipe()
        {
            // Output is a fixed 50 fiddleheads per craft.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<FiddleheadsItem>(50f),
             
            };

            // At base, 25 spores and 20 filler are needed. FarmingSkill scales both
            // multiplicatively, so the cost falls as skill rises.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<FernSporeItem>(typeof(FarmingSkill), 25f,FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<CompositeFillerItem>(typeof(FarmingSkill), 20f,FarmingSkill.MultiplicativeStrategy)
            };

            // Base craft time is 1000 minutes, scaled by FarmingSkill.
            SkillModifiedValue skillValue = new SkillModifiedValue(1000f, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Speed));
            // Both benefit registrations and CraftMinutes share this one value object, so what is
            // displayed is what is applied.
            SkillModifiedValueManager.AddBenefitForObject(typeof(FiddleheadGWRecipe), Item.Get<FiddleheadsItem>().UILink(), skillValue);
            SkillModifiedValueManager.AddSkillBenefit(typeof(FiddleheadGWRecipe), Item.Get<FiddleheadsItem>().UILink(), skillValue);
            this.CraftMinutes = skillValue;
            this.Initialize(Localizer.DoStr("Fiddleheads"), typeof(FiddleheadGWRecipe));

            CraftingComponent.AddRecipe(typeof(GewaechshausObject), this);
        }
    }
}
