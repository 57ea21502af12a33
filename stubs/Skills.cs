// Stands in for the game server: skills and talents.
using System;

namespace Eco.Gameplay.Skills
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            SkillType = skillType;
            Level = level;
        }

        public Type SkillType { get; }
        public int Level { get; }
    }

    public class TailoringSkill
    {
        /// <summary>
        /// 1 at level 0, and 0.1 less at each level above it.
        /// </summary>
        public static readonly Func<int, float> MultiplicativeStrategy = level => 1 - 0.1f * level;
    }

    public abstract class Talent
    {
        /// <summary>
        /// What the talent multiplies the values that name it by.
        /// </summary>
        public abstract float Factor { get; }
    }
}
