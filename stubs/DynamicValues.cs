// Stands in for the game server: values that depend on the user.
using System;
using System.Linq;
using Eco.Gameplay.Players;

namespace Eco.Gameplay.DynamicValues
{
    public interface IDynamicValue
    {
        float GetValue(User user);
    }

    public class ConstantValue : IDynamicValue
    {
        private readonly float value;

        public ConstantValue(float value)
        {
            this.value = value;
        }

        public float GetValue(User user)
        {
            return value;
        }
    }

    /// <summary>
    /// A base value × the skill's strategy at the user's level × the factor of each of the talents that the user has.
    /// </summary>
    public class ScaledValue : IDynamicValue
    {
        private readonly float baseValue;
        private readonly Type skill;
        private readonly Func<int, float> strategy;
        private readonly Type[] talents;

        public ScaledValue(float baseValue, Type skill, Func<int, float> strategy, params Type[] talents)
        {
            this.baseValue = baseValue;
            this.skill = skill;
            this.strategy = strategy;
            this.talents = talents;
        }

        public float GetValue(User user)
        {
            var value = baseValue * strategy(user.SkillLevel(skill));
            foreach (var talent in user.Talents.Where(t => talents.Contains(t.GetType())).DistinctBy(t => t.GetType()))
            {
                value *= talent.Factor;
            }
            return value;
        }
    }
}
