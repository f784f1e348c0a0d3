/*
 * Registers the block footprint of the Dairy object from a hidden item. Its static constructor
 * runs once, before the type is first used.
 */
using Eco.Shared.Serialization;
using Eco.Gameplay.Players;
using Eco.World;
using System.ComponentModel;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Shared.Math;
using System.Collections.Generic;

namespace Eco.Mods.IxteLix
{
    [Category("Hidden")]
    public class OccupancyInitItem_Molkerei : Item
    {
        static OccupancyInitItem_Molkerei()
        {
            // The eight offsets fill a 2 by 2 by 2 cube relative to the object's origin block: x
            // from 0 to 1, y from 0 to 1 and z from -1 to 0.
            var occupancyList = new List<BlockOccupancy>();

            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 0, 0)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 0, -1)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(1, 0, 0)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(1, 0, -1)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 1, 0)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(0, 1, -1)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(1, 1, 0)));
            occupancyList.Add(new BlockOccupancy(new Vector3i(1, 1, -1)));
            WorldObject.AddOccupancy<MolkereiObject>(occupancyList);

        }
    }
}
