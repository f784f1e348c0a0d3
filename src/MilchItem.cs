/*
 * Declares the serialized Milk item, weight value 1000 with the Currency attribute, produced by
 * MilchRecipe and consumed ten at a time at base by GoudaRecipe and MozzarellaRecipe.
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
    public class MilchItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Milk"); } }

        public override LocString DisplayDescription { get { return Localizer.DoStr("You can make it to Cheese!"); } }

        public MilchItem()
        {
        }
    }
}
