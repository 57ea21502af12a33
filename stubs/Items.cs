// Stands in for the game server: items, clothing and tools.
using System;
using System.Collections.Generic;
using System.Reflection;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Players;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Items
{
    [AttributeUsage(AttributeTargets.Class)]
    public class WeightAttribute : Attribute
    {
        public WeightAttribute(int weight)
        {
            Weight = weight;
        }

        public int Weight { get; }
    }

    public abstract class Item
    {
        private static readonly Dictionary<Type, Item> shared = new Dictionary<Type, Item>();

        public virtual LocString DisplayName => Localizer.DoStr(GetType().Name);
        public virtual LocString DisplayDescription => Localizer.DoStr("");

        /// <summary>
        /// The weight from the item's [Weight], 0 without one.
        /// </summary>
        public int Weight => GetType().GetCustomAttribute<WeightAttribute>()?.Weight ?? 0;

        public static T Get<T>() where T : Item
        {
            return (T)Get(typeof(T));
        }

        /// <summary>
        /// The one shared instance of the item type, made when it is first asked for.
        /// </summary>
        public static Item Get(Type type)
        {
            if (!shared.TryGetValue(type, out var item))
            {
                item = (Item)Activator.CreateInstance(type);
                shared[type] = item;
            }
            return item;
        }
    }

    public abstract class ClothingItem : Item
    {
        public abstract string Slot { get; }
        public abstract bool Starter { get; }

        public virtual Dictionary<UserStatType, float> GetFlatStats()
        {
            return new Dictionary<UserStatType, float>();
        }
    }

    public abstract class ToolItem : Item
    {
        public abstract IDynamicValue SkilledRepairCost { get; }
        public abstract float DurabilityRate { get; }
        public abstract Item RepairItem { get; }
        public abstract int FullRepairAmount { get; }
        public abstract IDynamicValue CaloriesBurn { get; }

        /// <summary>
        /// Each crafted tool is its own, starting at the most durability.
        /// </summary>
        public const float MaxDurability = 100;

        public float Durability { get; private set; } = MaxDurability;

        /// <summary>
        /// Takes DurabilityRate off the durability and CaloriesBurn off the user's calories; a tool at 0 can't be used.
        /// </summary>
        public bool Use(User user)
        {
            if (Durability <= 0)
            {
                return false;
            }
            Durability = Math.Max(0, Durability - DurabilityRate);
            user.Calories -= CaloriesBurn.GetValue(user);
            return true;
        }

        /// <summary>
        /// The count of RepairItem that a repair takes: FullRepairAmount × SkilledRepairCost × the missing share, rounded up.
        /// </summary>
        public int RepairCost(User user)
        {
            return CraftingElement.RoundUp(FullRepairAmount * SkilledRepairCost.GetValue(user) * (MaxDurability - Durability) / MaxDurability);
        }

        /// <summary>
        /// Takes the repair cost from the user's inventory and sets the durability back to the most; refused, with nothing
        /// changed, when the user holds too few.
        /// </summary>
        public bool Repair(User user)
        {
            var cost = RepairCost(user);
            var repairType = RepairItem.GetType();
            if (user.Count(repairType) < cost)
            {
                return false;
            }
            user.Add(repairType, -cost);
            Durability = MaxDurability;
            return true;
        }
    }
}
