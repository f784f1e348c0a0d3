/*
 * Defines a greenhouse recipe that grows pumpkins from pumpkin seeds and composite filler. The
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
    public class PumpkinGWRecipe : Recipe
    {
        public PumpkinGWRecipe()
        {
            // Output is a fixed 30 pumpkins, matching the 30 seeds used at base.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<PumpkinItem>(30f),
         
            };

            // At base, 30 seeds and 20 filler give 30 pumpkins. The seed-to-pumpkin gain comes
            // only from FarmingSkill lowering these input amounts.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<PumpkinSeedItem>(typeof(FarmingSkill), 30f,FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<CompositeFillerItem>(typeof(FarmingSkill), 20f,FarmingSkill.MultiplicativeStrategy)
            };

            // Base craft time is 1000 minutes. This one object is registered as a benefit and
            // assigned to CraftMinutes, so both stay in step.
            SkillModifiedValue skillValue = new SkillModifiedValue(1000f, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Speed));
            SkillModifiedValueManager.AddBenefitForObject(typeof(PumpkinGWRecipe), Item.Get<PumpkinItem>().UILink(), skillValue);
            SkillModifiedValueManager.AddSkillBenefit(typeof(PumpkinGWRecipe), Item.Get<PumpkinItem>().UILink(), skillValue);
            this.CraftMinutes = skillValue;
            this.Initialize(Localizer.DoStr("Pumpkin"), typeof(PumpkinGWRecipe));

            CraftingComponent.AddRecipe(typeof(GewaechshausObject), this);
        }
    }
}
