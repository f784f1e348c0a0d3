/*
 * Declares the item form of the cowshed: a WorldObjectItem bound through its generic argument to
 * KuhstallObject, which KuhstallRecipe produces at the carpentry table. It has the same structure
 * as HuehnerstallItem and differs only in the bound object type and its two display strings.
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
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Objects;
    using Eco.Mods.TechTree;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.World;
    using Eco.World.Blocks;
    using System.ComponentModel;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Property;

    [Serialized]
    public class KuhstallItem : WorldObjectItem<KuhstallObject>
    {
        /// <summary>
        /// Holds the same "Cowshed" text as KuhstallObject and as the name KuhstallRecipe passes to
        /// Initialize. All three are independent literals, so a rename has to change each one.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Cowshed"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("To made Milk!"); } }
    }
}
