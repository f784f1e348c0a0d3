/*
 * Declares the serialized Cow Feed item, weight value 1000 with the Currency attribute, which
 * KuhfutterRecipe produces from plant fibers and MilchRecipe consumes at the same KuhstallObject.
 */
namespace Eco.Mods.IxteLix
{
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;

    [Serialized]
    [Weight(1000)]
    [Currency]
    public class KuhfutterItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Cow Feed"); } }

        public override LocString DisplayDescription { get { return Localizer.DoStr("Food for the Cows!"); } }

        public KuhfutterItem()
        {
        }
    }
}
