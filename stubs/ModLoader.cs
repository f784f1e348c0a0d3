// Stands in for the game server: its start-up step, which loads a mod by creating its items and recipes.
namespace Eco.Core.Systems
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Eco.Gameplay.Items;

    public static class ModLoader
    {
        private static readonly HashSet<Assembly> loaded = new HashSet<Assembly>();

        /// <summary>
        /// Creates one instance of every Item class in the mod, so that static constructors register what they hold,
        /// then one of every Recipe class, so that each registers at its station. A mod is loaded once.
        /// </summary>
        public static void Load(Assembly mod)
        {
            if (!loaded.Add(mod))
            {
                return;
            }

            var classes = mod.GetTypes().Where(type => type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters).ToList();
            foreach (var itemType in classes.Where(typeof(Item).IsAssignableFrom))
            {
                Item.Get(itemType);
            }

            foreach (var recipeType in classes.Where(typeof(Recipe).IsAssignableFrom))
            {
                Activator.CreateInstance(recipeType);
            }
        }
    }
}
