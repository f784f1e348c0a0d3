/*
 * Adds a chicken recipe to the henhouse object, gated by FarmingSkill level 1, that turns wheat
 * and corn into one chicken and two dung. It doubles the egg recipe throughout: 80 rather than 40
 * of each grain, 60 rather than 30 base minutes, 2 rather than 1 dung, and 10 rather than 5
 * experience. The chicken it makes is the input of the raw chicken and soup chicken recipes at the
 * butchery table.
 */
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Items;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Players;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Messaging.Chat.Channels;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Core.Utils;
using Eco.Core.Systems;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.World.Blocks;
using Eco.World.Config;
using Eco.World;
using Eco.Shared.Networking;

namespace Eco.Mods.IxteLix
{
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TechTree;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;
    using Eco.Gameplay.Systems.TextLinks;


    [RequiresSkill(typeof(FarmingSkill), 1)]
    public class HuhnRecipe : Recipe
    {

        public HuhnRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<HuhnItem>(), new CraftingElement<DungItem>(2) };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WheatItem>(typeof(FarmingSkill), 80, FarmingSkill.MultiplicativeStrategy),
                new CraftingElement<CornItem>(typeof(FarmingSkill), 80, FarmingSkill.MultiplicativeStrategy),
            };

            // Craft Time Value
            SkillModifiedValue craftTimeValue = new SkillModifiedValue(60, FarmingSkill.MultiplicativeStrategy, typeof(FarmingSkill), Localizer.DoStr("craft time"), typeof(Speed));
            // The value is registered twice, once as a benefit for this recipe type and once as a
            // skill benefit, both keyed to the chicken item's link. The same instance then becomes
            // CraftMinutes, so all three refer to one object with a base of 60 minutes.
            SkillModifiedValueManager.AddBenefitForObject(typeof(HuhnRecipe), Item.Get<HuhnItem>().UILink(), craftTimeValue);
            SkillModifiedValueManager.AddSkillBenefit(typeof(HuhnRecipe), Item.Get<HuhnItem>().UILink(), craftTimeValue);
            this.CraftMinutes = craftTimeValue;

            // Erfahrungspunkte
            this.ExperienceOnCraft = 10;

            this.Initialize(Localizer.DoStr("Chicken"), typeof(HuhnRecipe));

            CraftingComponent.AddRecipe(typeof(HuehnerstallObject), this);
        }

    }
}
