/*
 * Adds the recipe that builds the cowshed item at CarpentryTableObject, requiring HewingSkill
 * level 5, the same skill gate and station as the henhouse recipe. Its constructor sets products,
 * ingredients, experience and craft time, then calls Initialize, and last registers with the
 * table.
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
    public class KuhstallRecipe : Recipe
    {

        public KuhstallRecipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<KuhstallItem>() };
            // A base of 150 hewn logs and 150 bricks, 300 items in all against the henhouse's 200
            // logs. The bricks, too, are passed with HewingSkill and its MultiplicativeStrategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<HewnLogItem>(typeof(HewingSkill), 150, HewingSkill.MultiplicativeStrategy),
                new CraftingElement<BrickItem>(typeof(HewingSkill), 150, HewingSkill.MultiplicativeStrategy),
            };
            this.ExperienceOnCraft = 50;
            // It has the same 60-minute base and the same pairing of HewingSkill with
            // HewingFocusedSpeedTalent as the henhouse, so the larger shed has the same base build
            // time.
            this.CraftMinutes = CreateCraftTimeValue(typeof(KuhstallRecipe), Item.Get<KuhstallItem>().UILink(), 60, typeof(HewingSkill), typeof(HewingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Cowshed"), typeof(KuhstallRecipe));

            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
        }

    }


}
