/*
 * Declares the placed cowshed as a WorldObject that requires property-auth, link, crafting and
 * solid-ground components, the same four the henhouse object requires. OccupancyInitItem_Kuhstall
 * gives it a footprint of 48 blocks: 4 wide, 3 high and 4 deep.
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



    public class KuhstallObject : WorldObject
    {
        /// <summary>
        /// Kept in step by hand with KuhstallItem's display name, since the two are set separately.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Cowshed"); } }
    }
}
