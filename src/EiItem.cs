/*
 * Declares the serialized Egg item with weight value 500 and the Currency attribute, adding only a
 * display name and description to what the Item base class supplies.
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
    [Weight(500)]
    [Currency]
    public class EiItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Egg"); } }

        public override LocString DisplayDescription { get { return Localizer.DoStr("You can cook it!"); } }

        public EiItem()
        {
        }
    }
}
