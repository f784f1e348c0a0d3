// Stands in for the game server: values that a player's skill level scales, and those that nothing changes.
namespace Eco.Gameplay.DynamicValues
{
    using System;
    using System.Collections.Generic;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Skills;
    using Eco.Shared.Localization;

    public interface IDynamicValue
    {
        float GetCurrentValue(Player player);
    }

    public class ConstantValue : IDynamicValue
    {
        private readonly float value;

        public ConstantValue(float value)
        {
            this.value = value;
        }

        public float GetCurrentValue(Player player) => this.value;
    }

    public class SkillModifiedValue : IDynamicValue
    {
        private readonly float baseValue;
        private readonly ModificationStrategy strategy;
        private readonly Type skillType;

        /// <summary>
        /// This stub ignores benefitsDescription and benefitType, while the game's class keeps them
        /// to describe the benefit.
        /// </summary>
        public SkillModifiedValue(float baseValue, ModificationStrategy strategy, Type skillType, LocString benefitsDescription, Type benefitType)
        {
            this.baseValue = baseValue;
            this.strategy = strategy;
            this.skillType = skillType;
        }

        public float GetCurrentValue(Player player) => this.strategy.Modify(this.baseValue, player.SkillLevel(this.skillType));
    }

    /// <summary>The benefit of a shorter craft time.</summary>
    public class Speed
    {
    }

    /// <summary>Keeps the benefits it is given.</summary>
    public static class SkillModifiedValueManager
    {
        public static List<(Type Owner, LocString Link, SkillModifiedValue Value)> BenefitsForObjects { get; } = new List<(Type, LocString, SkillModifiedValue)>();

        public static List<(Type Owner, LocString Link, SkillModifiedValue Value)> SkillBenefits { get; } = new List<(Type, LocString, SkillModifiedValue)>();

        public static void AddBenefitForObject(Type owner, LocString link, SkillModifiedValue value) => BenefitsForObjects.Add((owner, link, value));

        public static void AddSkillBenefit(Type owner, LocString link, SkillModifiedValue value) => SkillBenefits.Add((owner, link, value));
    }
}
