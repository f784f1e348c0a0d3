/*
 * Defines the Dairy world object, a powered crafting station. It must stand on solid ground inside
 * an enclosed room of at least 25 volume with room material tier 1.8. The RequireComponent
 * attributes attach its components, and Initialize then sets its power draw and grid connection.
 * OccupancyInitItem_Molkerei registers its block footprint separately.
 */
using Eco.Shared.Serialization;
using Eco.Gameplay.Players;
using Eco.World;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.World.Blocks;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Items;
using Eco.Gameplay.Pipes;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Localization;
using Eco.Simulation.Types;
using Eco.Simulation.Time;
using Eco.Gameplay.Systems.Messaging.Notifications;
using Eco.Mods.TechTree;


namespace Eco.Mods.IxteLix
{
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(CraftingComponent))]
    [RequireComponent(typeof(PowerGridComponent))] 
    [RequireComponent(typeof(PowerConsumptionComponent))] 
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(RoomRequirementsComponent))]
    [RequireRoomContainment]
    [RequireRoomVolume(25)]
    [RequireRoomMaterialTier(1.8f)]
    public class MolkereiObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Dairy"); } }
        
        
        
        protected override void Initialize()
        {
            // Both GetComponent calls rely on the RequireComponent attributes above. Consumption
            // is set to 75, the figure that MolkereiItem's tooltip shows.
            this.GetComponent<PowerConsumptionComponent>().Initialize(75);
            this.GetComponent<PowerGridComponent>().Initialize(10, new MechanicalPower());
        }
        

        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
