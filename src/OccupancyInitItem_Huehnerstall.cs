/*
 * Registers the block footprint of HuehnerstallObject from the static constructor of a hidden Item
 * type that has no other members. A static constructor runs once, when the runtime first
 * initializes the class, and nothing in this class triggers that.
 */
namespace Eco.Mods.IxteLix
{
    using System.Collections.Generic;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Shared.Math;
    using System.ComponentModel;

    [Category("Hidden")]
    public class OccupancyInitItem_Huehnerstall : Item
    {

        static OccupancyInitItem_Huehnerstall()
        {

            // Twelve cells: x from -1 to 1, y at 0 and 1, and z at 0 and -1, which makes a 3 by 2
            // by 2 box that includes (0,0,0).
            WorldObject.AddOccupancy<HuehnerstallObject>(new List<BlockOccupancy>()
            {
                new BlockOccupancy(new Vector3i(0, 0, 0)),
                new BlockOccupancy(new Vector3i(0, 0, -1)),
                new BlockOccupancy(new Vector3i(0, 1, -1)),
                new BlockOccupancy(new Vector3i(0, 1, 0)),
                new BlockOccupancy(new Vector3i(1, 0, 0)),
                new BlockOccupancy(new Vector3i(1, 0, -1)),
                new BlockOccupancy(new Vector3i(1, 1, -1)),
                new BlockOccupancy(new Vector3i(1, 1, 0)),
                new BlockOccupancy(new Vector3i(-1, 0, 0)),
                new BlockOccupancy(new Vector3i(-1, 0, -1)),
                new BlockOccupancy(new Vector3i(-1, 1, -1)),
                new BlockOccupancy(new Vector3i(-1, 1, 0)),
            });
        }


    }
}
