/*
 * Declares the serialized Raw Chicken item, weight value 1000 with the Currency attribute. Its
 * only members are the display name, a description saying it can be cooked, and an empty
 * constructor.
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
    public class RohesHaehnchenItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Raw Chicken"); } }

        public override LocString DisplayDescription { get { return Localizer.DoStr("You can cook it!"); } }

        public RohesHaehnchenItem()
        {
        }
    }
}
