// Stands in for the game server: the components a world object requires, keeping what Initialize gives them.
namespace Eco.Gameplay.Components
{
    using System;
    using System.Reflection;
    using Eco.Gameplay.Objects;
    using Eco.Shared.Localization;
    using Eco.Shared.Utils;

    public abstract class WorldObjectComponent
    {
        public WorldObject Parent { get; internal set; }
    }

    public class LinkComponent : WorldObjectComponent
    {
    }

    public class SolidGroundComponent : WorldObjectComponent
    {
    }

    public class PowerConsumptionComponent : WorldObjectComponent
    {
        public float Watts { get; private set; }

        public void Initialize(float watts)
        {
            this.Watts = watts;
        }
    }

    public class PowerGridComponent : WorldObjectComponent
    {
        public int Range { get; private set; }

        public PowerType PowerType { get; private set; }

        public void Initialize(int range, PowerType powerType)
        {
            this.Range = range;
            this.PowerType = powerType;
        }
    }

    public abstract class PowerType
    {
        public LocString DisplayName => Localizer.DoStr(Text.ShownName(this.GetType(), "Power"));
    }

    public class MechanicalPower : PowerType
    {
    }

    /// <summary>The room its world object needs, as the room attributes on that object's class say.</summary>
    public class RoomRequirementsComponent : WorldObjectComponent
    {
        /// <summary>
        /// These properties only read the room attributes on the parent's class. This stub never
        /// looks at an actual room, while the game checks the room the object stands in against
        /// these requirements.
        /// </summary>
        public bool RequiresContainment => this.Parent.GetType().IsDefined(typeof(RequireRoomContainmentAttribute));

        public float MinimumVolume => this.Parent.GetType().GetCustomAttribute<RequireRoomVolumeAttribute>()?.Volume ?? 0;

        public float MinimumMaterialTier => this.Parent.GetType().GetCustomAttribute<RequireRoomMaterialTierAttribute>()?.Tier ?? 0;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequireRoomContainmentAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequireRoomVolumeAttribute : Attribute
    {
        public RequireRoomVolumeAttribute(float volume)
        {
            this.Volume = volume;
        }

        public float Volume { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequireRoomMaterialTierAttribute : Attribute
    {
        public RequireRoomMaterialTierAttribute(float tier)
        {
            this.Tier = tier;
        }

        public float Tier { get; }
    }
}

namespace Eco.Gameplay.Components.Auth
{
    using Eco.Gameplay.Components;

    public class PropertyAuthComponent : WorldObjectComponent
    {
    }
}
