/*
 * Registers the block footprint of GewaechshausObject from the static constructor of a hidden
 * item, so the layout is set when that item type is initialized rather than in the object class
 * itself.
 */
namespace Eco.Mods.IxteLix
{
    using System.Collections.Generic;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Players;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Gameplay.Blocks;

    [System.ComponentModel.Category("Hidden")]
    public class OccupancyInitItem_Gewaechshaus : Item
    {
        /// <summary>
        /// C# runs a static constructor once per type, before the first instance is created or a
        /// static member is used, so AddOccupancy here is called at most once.
        /// </summary>
        static OccupancyInitItem_Gewaechshaus()
        {
            // The list holds 18 offsets from the object's origin, with x from 0 to 1, y from 0 to
            // 2 and z from 0 down to -2, which is a 2 by 3 by 3 box. For example, Vector3i(1, 2,
            // -2) is the corner farthest from the origin.
            WorldObject.AddOccupancy<GewaechshausObject>(new List<BlockOccupancy>(){
/*Occupancy[0x000x y000z]*/                new BlockOccupancy(new Vector3i(0, 0, 0)),
/*Occupancy[0x000x y000z-1]*/                new BlockOccupancy(new Vector3i(0, 0, -1)),
/*Occupancy[0x000x y000z-2]*/                new BlockOccupancy(new Vector3i(0, 0, -2)),
/*Occupancy[1x000x y000z]*/                new BlockOccupancy(new Vector3i(1, 0, 0)),
/*Occupancy[1x000x y000z-1]*/                new BlockOccupancy(new Vector3i(1, 0, -1)),
/*Occupancy[1x000x y000z-2]*/                new BlockOccupancy(new Vector3i(1, 0, -2)),
/*Occupancy[0x001x y000z]*/                new BlockOccupancy(new Vector3i(0, 1, 0)),
/*Occupancy[0x001x y000z-1]*/                new BlockOccupancy(new Vector3i(0, 1, -1)),
/*Occupancy[0x001x y000z-2]*/                new BlockOccupancy(new Vector3i(0, 1, -2)),
/*Occupancy[1x001x y000z]*/                new BlockOccupancy(new Vector3i(1, 1, 0)),
/*Occupancy[1x001x y000z-1]*/                new BlockOccupancy(new Vector3i(1, 1, -1)),
/*Occupancy[1x001x y000z-2]*/                new BlockOccupancy(new Vector3i(1, 1, -2)),
/*Occupancy[0x002x y000z]*/                new BlockOccupancy(new Vector3i(0, 2, 0)),
/*Occupancy[0x002x y000z-1]*/                new BlockOccupancy(new Vector3i(0, 2, -1)),
/*Occupancy[0x002x y000z-2]*/                new BlockOccupancy(new Vector3i(0, 2, -2)),
/*Occupancy[1x002x y000z]*/                new BlockOccupancy(new Vector3i(1, 2, 0)),
/*Occupancy[1x002x y000z-1]*/                new BlockOccupancy(new Vector3i(1, 2, -1)),
/*Occupancy[1x002x y000z-2]*/                new BlockOccupancy(new Vector3i(1, 2, -2)),
            });
        }
    }
}
