// Stands in for the game server: world objects, their footprints, placing and removing them.
namespace Eco.Gameplay.Objects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Eco.Gameplay.Components;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;
    using Eco.Shared.Utils;

    public abstract class WorldObject
    {
        private static readonly Dictionary<Type, List<BlockOccupancy>> occupancies = new Dictionary<Type, List<BlockOccupancy>>();
        private static readonly List<WorldObject> placedObjects = new List<WorldObject>();
        private readonly List<WorldObjectComponent> components = new List<WorldObjectComponent>();

        public static IReadOnlyList<WorldObject> PlacedObjects => placedObjects;

        public virtual LocString DisplayName => Localizer.DoStr(Text.ShownName(this.GetType(), "Object"));

        public IReadOnlyList<WorldObjectComponent> Components => this.components;

        /// <summary>Keeps the blocks that a world object of type T takes.</summary>
        public static void AddOccupancy<T>(List<BlockOccupancy> occupancy) where T : WorldObject
        {
            occupancies[typeof(T)] = occupancy;
        }

        public static IReadOnlyList<BlockOccupancy> GetOccupancy(Type type) =>
            occupancies.TryGetValue(type, out var occupancy) ? occupancy : new List<BlockOccupancy>();

        /// <summary>Places a world object as a player does: each required component attached, then Initialize run.</summary>
        public static WorldObject Place(Type type)
        {
            // Here the object is created with no position, and nothing checks the ground or the
            // free space for its footprint, unlike placing in the game.
            var worldObject = (WorldObject)Activator.CreateInstance(type);
            foreach (var required in type.GetCustomAttributes<RequireComponentAttribute>())
            {
                var component = (WorldObjectComponent)Activator.CreateInstance(required.ComponentType);
                component.Parent = worldObject;
                worldObject.components.Add(component);
            }

            worldObject.Initialize();
            placedObjects.Add(worldObject);
            return worldObject;
        }

        public T GetComponent<T>() where T : WorldObjectComponent => this.components.OfType<T>().FirstOrDefault();

        /// <summary>Removes the object from the world.</summary>
        public virtual void Destroy()
        {
            placedObjects.Remove(this);
        }

        protected virtual void Initialize()
        {
        }
    }

    public class BlockOccupancy
    {
        public BlockOccupancy(Vector3i offset)
        {
            this.Offset = offset;
        }

        public Vector3i Offset { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type componentType)
        {
            this.ComponentType = componentType;
        }

        public Type ComponentType { get; }
    }

    public static class AirPollutionEntry
    {
    }
}

namespace Eco.Shared.Math
{
    public struct Vector3i
    {
        public Vector3i(int x, int y, int z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public int X { get; }

        public int Y { get; }

        public int Z { get; }
    }
}
