/*
 * Adds the recipe that builds the henhouse item at CarpentryTableObject, requiring HewingSkill
 * level 5. Its constructor sets products, ingredients, experience and craft time, then calls
 * Initialize, and last registers with the table. The henhouse it yields is the station the egg and
 * chicken recipes register with, so those recipes rely on this one to produce it.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.Players;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Components.Storage;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Messaging.Chat.Channels;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Blocks;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Core.Utils;
using Eco.World.Blocks;
using Eco.World;
using Eco.World.Config;
using Eco.Simulation.WorldLayers;
using Eco.Simulation.WorldLayers.Layers;
using Eco.Mods.TechTree;
using static Eco.Gameplay.Objects.AirPollutionEntry;

namespace Eco.Mods.IxteLix
{
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Players;
    using Eco.Mods.TechTree;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Components;
    using Eco.Shared.Localization;
    using Eco.Gameplay.Systems.TextLinks;






    [RequiresSkill(typeof(HewingSkill), 5)]
    public class HuehnerstallRecipe : Recipe
    {

        public HuehnerstallRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<HuehnerstallItem>() };
            // A base of 200 hewn logs, the largest single quantity in these recipes, passed with
            // HewingSkill's MultiplicativeStrategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<HewnLogItem>(typeof(HewingSkill), 200, HewingSkill.MultiplicativeStrategy),
            };
            this.ExperienceOnCraft = 50;
            // The base time is 60 minutes. The extra HewingFocusedSpeedTalent argument ties the
            // time to that talent as well as to HewingSkill, while the cooking and fertilizer
            // recipes pass only a skill.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HuehnerstallRecipe), Item.Get<HuehnerstallItem>().UILink(), 60, typeof(HewingSkill), typeof(HewingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Henhouse"), typeof(HuehnerstallRecipe));

            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
        }

    }
}
