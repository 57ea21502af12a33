// Stands in for the game server: the user who crafts and wears, and its stats.
using System;
using System.Collections.Generic;
using System.Linq;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;

namespace Eco.Gameplay.Players
{
    public enum UserStatType
    {
        MaxCarryWeight,
        MovementSpeed,
        CalorieRate,
    }

    public class User
    {
        public Dictionary<Type, int> SkillLevels { get; } = new Dictionary<Type, int>();
        public List<Talent> Talents { get; } = new List<Talent>();

        /// <summary>
        /// The count of each item type that the user holds.
        /// </summary>
        public Dictionary<Type, int> Inventory { get; } = new Dictionary<Type, int>();

        /// <summary>
        /// The tools that the user has crafted, each with its own durability.
        /// </summary>
        public List<ToolItem> Tools { get; } = new List<ToolItem>();

        public float Calories { get; set; } = 3000;

        /// <summary>
        /// What the user wears, by slot.
        /// </summary>
        public Dictionary<string, ClothingItem> Worn { get; } = new Dictionary<string, ClothingItem>();

        public int SkillLevel(Type skill)
        {
            return SkillLevels.TryGetValue(skill, out var level) ? level : 0;
        }

        public int Count(Type item)
        {
            return Inventory.TryGetValue(item, out var count) ? count : 0;
        }

        /// <summary>
        /// Adds the count of the item, or takes it away when the count is negative.
        /// </summary>
        public void Add(Type item, int count)
        {
            Inventory[item] = Count(item) + count;
        }

        /// <summary>
        /// Wears the item in its slot and gives what that takes off. Only an item that the user holds, or a starter item,
        /// may be worn.
        /// </summary>
        public bool TryWear(ClothingItem item, out ClothingItem takenOff)
        {
            takenOff = null;
            if (!item.Starter && Count(item.GetType()) == 0)
            {
                return false;
            }
            Worn.TryGetValue(item.Slot, out takenOff);
            Worn[item.Slot] = item;
            return true;
        }

        /// <summary>
        /// The sum of the stat over the flat stats of what the user wears.
        /// </summary>
        public float Stat(UserStatType stat)
        {
            return Worn.Values.Sum(item => item.GetFlatStats().TryGetValue(stat, out var value) ? value : 0);
        }
    }
}
