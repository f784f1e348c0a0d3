/*
 * Declares the placed Glasshouse world object that the Corn, Tomato and Compost to Composite
 * recipes register on, while its block footprint is set separately by
 * OccupancyInitItem_Gewaechshaus.
 */
namespace Eco.Mods.IxteLix
{
    using System;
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
    using Eco.Mods.TechTree;

    /// <summary>
    /// The required CraftingComponent is the component that the recipes passed to
    /// CraftingComponent.AddRecipe with this type attach to.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(CraftingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    // Default World Object
    public class GewaechshausObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Glasshouse"); } }

    }
}
