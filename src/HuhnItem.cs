/*
 * Declares the serialized Chicken item, the heaviest of these plain items at weight value 1500,
 * carrying the Currency attribute and only a display name and description.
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
    [Weight(1500)]
    [Currency]
    public class HuhnItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Chicken"); } }

        public override LocString DisplayDescription { get { return Localizer.DoStr("You can butcher it!"); } }

        public HuhnItem()
        {
        }
    }
}
