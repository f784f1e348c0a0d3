/*
 * Declares the carryable item form of GewaechshausObject, shown as "Glasshouse". Deriving from
 * WorldObjectItem with that type argument links the item to that world object type.
 * GewaechshausRecipe at CarpentryTableObject is the recipe that produces it.
 */
namespace Eco.Mods.IxteLix
{
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Housing;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.Shared.View;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Gameplay.Blocks;
    using Eco.World.Blocks;
    using Eco.World;

    [Serialized]
    public class GewaechshausItem : WorldObjectItem<GewaechshausObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Glasshouse"); } }
        
        public override LocString DisplayDescription { get { return Localizer.DoStr("To growth Plants"); } }

        static GewaechshausItem()
        {
            
        }
    }
}
