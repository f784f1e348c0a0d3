/*
 * Declares the serialized Manure item, which MilchRecipe yields four of per craft, with weight
 * value 1000, the Currency attribute and only display texts of its own.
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
    public class DungItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Manure"); } }

        public override LocString DisplayDescription { get { return Localizer.DoStr("Can be processed in Fertilizer!"); } }

        public DungItem()
        {
        }
    }
}
