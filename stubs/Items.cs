// Stands in for the game server: items, their one instance each, and what their attributes say of them.
namespace Eco.Gameplay.Items
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Shared.Localization;
    using Eco.Shared.Utils;

    public abstract class Item
    {
        private static readonly Dictionary<Type, Item> instances = new Dictionary<Type, Item>();

        protected Item()
        {
            instances[this.GetType()] = this;
        }

        public static IEnumerable<Item> AllItems => instances.Values;

        public virtual LocString DisplayName => Localizer.DoStr(Text.ShownName(this.GetType(), "Item"));

        public virtual LocString DisplayDescription => default;

        public int Weight => this.GetType().GetCustomAttribute<WeightAttribute>()?.Weight ?? 0;

        public bool IsCurrency => this.GetType().IsDefined(typeof(CurrencyAttribute));

        /// <summary>The one instance of T, made the first time it is asked for.</summary>
        public static T Get<T>() where T : Item => (T)Get(typeof(T));

        public static Item Get(Type type) => instances.TryGetValue(type, out var item) ? item : (Item)Activator.CreateInstance(type);

        public LocString UILink() => this.DisplayName;

        /// <summary>The values of the [Tooltip] properties, private ones too, by their priority.</summary>
        public IEnumerable<LocString> TooltipLines() =>
            this.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(property => property.IsDefined(typeof(TooltipAttribute)))
                .OrderBy(property => property.GetCustomAttribute<TooltipAttribute>().Priority)
                .Select(property => (LocString)property.GetValue(this));
    }

    public abstract class FoodItem : Item
    {
        public abstract float Calories { get; }

        public abstract Nutrients Nutrition { get; }
    }

    public class Nutrients
    {
        public float Carbs { get; set; }

        public float Fat { get; set; }

        public float Protein { get; set; }

        public float Vitamins { get; set; }
    }

    /// <summary>The item that a player places to make a world object.</summary>
    public abstract class WorldObjectItem : Item
    {
        public abstract Type WorldObjectType { get; }

        public WorldObject Place() => WorldObject.Place(this.WorldObjectType);
    }

    public abstract class WorldObjectItem<T> : WorldObjectItem where T : WorldObject
    {
        public override Type WorldObjectType => typeof(T);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class WeightAttribute : Attribute
    {
        public WeightAttribute(int weight)
        {
            this.Weight = weight;
        }

        public int Weight { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CurrencyAttribute : Attribute
    {
    }
}

namespace Eco.Gameplay.Systems.Tooltip
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(int priority)
        {
            this.Priority = priority;
        }

        public int Priority { get; }
    }
}

namespace Eco.Shared.Serialization
{
    using System;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class SerializedAttribute : Attribute
    {
    }
}
