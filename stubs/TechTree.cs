// Stands in for the game server's own content that the mod names: one plain class each, shown by its default name.
namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Skills;

    /// <summary>
    /// These empty classes give the game's items, stations and skills nothing but a type. Nothing
    /// here sets weight, food values or components, which the game's own classes declare, and shown
    /// names come only from splitting the class name.
    /// </summary>
    public class BeetItem : Item
    {
    }

    public class BeetSeedItem : Item
    {
    }

    public class BreadItem : Item
    {
    }

    public class BrickItem : Item
    {
    }

    public class CamasBulbItem : Item
    {
    }

    public class CompositeFillerItem : Item
    {
    }

    public class CompostFertilizerItem : Item
    {
    }

    public class CornItem : Item
    {
    }

    public class CornSeedItem : Item
    {
    }

    public class CriminiMushroomSporesItem : Item
    {
    }

    public class CriminiMushroomsItem : Item
    {
    }

    public class CrispyBaconItem : Item
    {
    }

    public class DirtItem : Item
    {
    }

    public class FernSporeItem : Item
    {
    }

    public class FiddleheadsItem : Item
    {
    }

    public class FlourItem : Item
    {
    }

    public class GlassItem : Item
    {
    }

    public class HewnLogItem : Item
    {
    }

    public class HuckleberriesItem : Item
    {
    }

    public class HuckleberrySeedItem : Item
    {
    }

    public class IronIngotItem : Item
    {
    }

    public class KelpItem : Item
    {
    }

    public class PlantFibersItem : Item
    {
    }

    public class PricklyPearFruitItem : Item
    {
    }

    public class PricklyPearSeedItem : Item
    {
    }

    public class PumpkinItem : Item
    {
    }

    public class PumpkinSeedItem : Item
    {
    }

    public class RawFishItem : Item
    {
    }

    public class RiceItem : Item
    {
    }

    public class ScrapMeatItem : Item
    {
    }

    public class TomatoItem : Item
    {
    }

    public class TomatoSeedItem : Item
    {
    }

    public class WheatItem : Item
    {
    }

    public class WheatSeedItem : Item
    {
    }

    public class AnvilObject : WorldObject
    {
    }

    public class BakeryOvenObject : WorldObject
    {
    }

    public class ButcheryTableObject : WorldObject
    {
    }

    public class CarpentryTableObject : WorldObject
    {
    }

    public class CastIronStoveObject : WorldObject
    {
    }

    public class FarmersTableObject : WorldObject
    {
    }

    public class KitchenObject : WorldObject
    {
    }

    public class AdvancedBakingSkill : Skill
    {
    }

    public class AdvancedCookingSkill : Skill
    {
    }

    public class ButcherySkill : Skill
    {
    }

    public class CookingSkill : Skill
    {
    }

    public class FarmingSkill : Skill
    {
    }

    public class FertilizersSkill : Skill
    {
    }

    public class HewingSkill : Skill
    {
    }

    public class SmeltingSkill : Skill
    {
    }

    public class ButcheryFocusedSpeedTalent : Talent
    {
    }

    public class HewingFocusedSpeedTalent : Talent
    {
    }

    public class SmeltingFocusedSpeedTalent : Talent
    {
    }
}
