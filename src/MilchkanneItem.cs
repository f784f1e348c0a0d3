/*
 * Declares the serialized Milkbottle item, weight value 600 with the Currency attribute, which
 * MilchRecipe consumes one per milk and the two cheese recipes give back.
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
    [Weight(600)]
    [Currency]
    public class MilchkanneItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Milkbottle"); } }

        public override LocString DisplayDescription { get { return Localizer.DoStr("To transport Milk!"); } }

        public MilchkanneItem()
        {
        }
    }
}
