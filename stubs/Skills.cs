// Stands in for the game server: skills, talents, the skill a recipe requires, and a player's levels.
namespace Eco.Gameplay.Skills
{
    using System;
    using Eco.Gameplay.Players;

    public abstract class Skill
    {
        public static readonly ModificationStrategy MultiplicativeStrategy = new ModificationStrategy();
    }

    /// <summary>The stand-in's scaling rule: a value times (1 - 0.1 x level).</summary>
    public class ModificationStrategy
    {
        public float Modify(float value, int level) => value * (1 - 0.1f * level);
    }

    public abstract class Talent
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            this.SkillType = skillType;
            this.Level = level;
        }

        public Type SkillType { get; }

        public int Level { get; }
    }
}

namespace Eco.Gameplay.Players
{
    using System;
    using System.Collections.Generic;

    /// <summary>A player with skill levels; a skill not given is level 0.</summary>
    public class Player
    {
        private readonly IReadOnlyDictionary<Type, int> skillLevels;

        public Player(IReadOnlyDictionary<Type, int> skillLevels)
        {
            this.skillLevels = skillLevels;
        }

        public int SkillLevel(Type skillType) => this.skillLevels.TryGetValue(skillType, out var level) ? level : 0;
    }
}
