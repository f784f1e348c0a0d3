/*
 * Registers the block footprint of KuhstallObject through WorldObject.AddOccupancy, called from
 * the static constructor of a hidden Item subclass that has no other members. A static constructor
 * runs at most once per type, before the type is first used, so the footprint is added once per
 * process. Nothing in this class forces that first use.
 */
namespace Eco.Mods.IxteLix
{
    using System.Collections.Generic;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Shared.Math;
    using System.ComponentModel;

    [Category("Hidden")]
    public class OccupancyInitItem_Kuhstall : Item
    {

        static OccupancyInitItem_Kuhstall()
        {
            // The 48 cells form a full box: x from -1 to 2 gives 4 columns, y from 0 to 2 gives 3
            // layers, and z from 0 to -3 gives 4 rows, so 4 × 3 × 4 = 48. The list goes layer by
            // layer with y = 0 first, and within each layer by x and then z. The box is off-centre
            // in x, reaching 2 blocks toward +x but 1 toward -x, and runs entirely toward -z from
            // the origin row. Since every cell is written out, any change of shape must be made
            // cell by cell.
            WorldObject.AddOccupancy<KuhstallObject>(new List<BlockOccupancy>()
            {
                new BlockOccupancy(new Vector3i(-1, 0, 0)),
                new BlockOccupancy(new Vector3i(-1, 0, -1)),
                new BlockOccupancy(new Vector3i(-1, 0, -2)),
                new BlockOccupancy(new Vector3i(-1, 0, -3)),
                new BlockOccupancy(new Vector3i(0, 0, 0)),
                new BlockOccupancy(new Vector3i(0, 0, -1)),
                new BlockOccupancy(new Vector3i(0, 0, -2)),
                new BlockOccupancy(new Vector3i(0, 0, -3)),
                new BlockOccupancy(new Vector3i(1, 0, 0)),
                new BlockOccupancy(new Vector3i(1, 0, -1)),
                new BlockOccupancy(new Vector3i(1, 0, -2)),
                new BlockOccupancy(new Vector3i(1, 0, -3)),
                new BlockOccupancy(new Vector3i(2, 0, 0)),
                new BlockOccupancy(new Vector3i(2, 0, -1)),
                new BlockOccupancy(new Vector3i(2, 0, -2)),
                new BlockOccupancy(new Vector3i(2, 0, -3)),
                new BlockOccupancy(new Vector3i(-1, 1, 0)),
                new BlockOccupancy(new Vector3i(-1, 1, -1)),
                new BlockOccupancy(new Vector3i(-1, 1, -2)),
                new BlockOccupancy(new Vector3i(-1, 1, -3)),
                new BlockOccupancy(new Vector3i(0, 1, 0)),
                new BlockOccupancy(new Vector3i(0, 1, -1)),
                new BlockOccupancy(new Vector3i(0, 1, -2)),
                new BlockOccupancy(new Vector3i(0, 1, -3)),
                new BlockOccupancy(new Vector3i(1, 1, 0)),
                new BlockOccupancy(new Vector3i(1, 1, -1)),
                new BlockOccupancy(new Vector3i(1, 1, -2)),
                new BlockOccupancy(new Vector3i(1, 1, -3)),
                new BlockOccupancy(new Vector3i(2, 1, 0)),
                new BlockOccupancy(new Vector3i(2, 1, -1)),
                new BlockOccupancy(new Vector3i(2, 1, -2)),
                new BlockOccupancy(new Vector3i(2, 1, -3)),
                new BlockOccupancy(new Vector3i(-1, 2, 0)),
                new BlockOccupancy(new Vector3i(-1, 2, -1)),
                new BlockOccupancy(new Vector3i(-1, 2, -2)),
                new BlockOccupancy(new Vector3i(-1, 2, -3)),
                new BlockOccupancy(new Vector3i(0, 2, 0)),
                new BlockOccupancy(new Vector3i(0, 2, -1)),
                new BlockOccupancy(new Vector3i(0, 2, -2)),
                new BlockOccupancy(new Vector3i(0, 2, -3)),
                new BlockOccupancy(new Vector3i(1, 2, 0)),
                new BlockOccupancy(new Vector3i(1, 2, -1)),
                new BlockOccupancy(new Vector3i(1, 2, -2)),
                new BlockOccupancy(new Vector3i(1, 2, -3)),
                new BlockOccupancy(new Vector3i(2, 2, 0)),
                new BlockOccupancy(new Vector3i(2, 2, -1)),
                new BlockOccupancy(new Vector3i(2, 2, -2)),
                new BlockOccupancy(new Vector3i(2, 2, -3)),
            });
        }


    }
}
