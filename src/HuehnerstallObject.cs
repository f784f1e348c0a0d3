/*
 * Declares the placed henhouse as a WorldObject that requires property-auth, link, crafting and
 * solid-ground components. The egg and chicken recipes register themselves with this type, and
 * OccupancyInitItem_Huehnerstall gives it a footprint of 3 by 2 by 2 blocks.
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
using static Eco.Gameplay.Objects.AirPollutionEntry;

namespace Eco.Mods.IxteLix
{

    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(CraftingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]



    public class HuehnerstallObject : WorldObject
    {
        /// <summary>
        /// Holds the same text as HuehnerstallItem's display name; the two are set separately and
        /// are kept in step by hand.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Henhouse"); } }
    }
}
