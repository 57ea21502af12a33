// Stands in for the game server: recipes and their crafting elements.
using System;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Items
{
    public class CraftingElement
    {
        protected CraftingElement(Type itemType, IDynamicValue quantity)
        {
            ItemType = itemType;
            Quantity = quantity;
        }

        public Type ItemType { get; }
        public IDynamicValue Quantity { get; }
        public Item Item => Item.Get(ItemType);

        public int Count(User user)
        {
            return RoundUp(Quantity.GetValue(user));
        }

        /// <summary>
        /// Rounds a count up; rounding to 4 places first keeps a float error such as 6.0000005 from adding one.
        /// </summary>
        internal static int RoundUp(double value)
        {
            return (int)Math.Ceiling(Math.Round(value, 4));
        }
    }

    public class CraftingElement<T> : CraftingElement where T : Item
    {
        /// <summary>
        /// A fixed count, which no skill or talent changes.
        /// </summary>
        public CraftingElement(float count)
            : base(typeof(T), new ConstantValue(count))
        {
        }

        /// <summary>
        /// A base count scaled by the skill's strategy and the talent.
        /// </summary>
        public CraftingElement(Type skill, float baseCount, Func<int, float> strategy, Type talent)
            : base(typeof(T), new ScaledValue(baseCount, skill, strategy, talent))
        {
        }
    }

    public abstract class Recipe
    {
        public CraftingElement[] Products { get; set; }
        public CraftingElement[] Ingredients { get; set; }
        public IDynamicValue CraftMinutes { get; set; }
        public LocString DisplayName { get; private set; }
        public RequiresSkillAttribute[] RequiredSkills { get; private set; } = new RequiresSkillAttribute[0];

        public void Initialize(LocString displayName, Type recipeType)
        {
            DisplayName = displayName;
            RequiredSkills = recipeType.GetCustomAttributes<RequiresSkillAttribute>().ToArray();
        }

        /// <summary>
        /// Crafts the recipe for the user. It is refused, with its reason and nothing changed, when the user's level in a
        /// required skill is below the recipe's or an ingredient is short; otherwise the ingredients are taken, the products
        /// added (each tool as a new tool of its own) and the minutes given.
        /// </summary>
        public bool TryCraft(User user, out float minutes, out string reason)
        {
            minutes = 0;
            reason = null;
            var skill = RequiredSkills.FirstOrDefault(r => user.SkillLevel(r.SkillType) < r.Level);
            if (skill != null)
            {
                reason = $"{skill.SkillType.Name} level {skill.Level} is needed";
                return false;
            }
            var missing = Ingredients.FirstOrDefault(i => user.Count(i.ItemType) < i.Count(user));
            if (missing != null)
            {
                reason = $"{missing.Count(user)} {missing.Item.DisplayName} are needed, {user.Count(missing.ItemType)} held";
                return false;
            }
            foreach (var ingredient in Ingredients)
            {
                user.Add(ingredient.ItemType, -ingredient.Count(user));
            }
            foreach (var product in Products)
            {
                var count = product.Count(user);
                if (product.Item is ToolItem)
                {
                    for (var i = 0; i < count; i++)
                    {
                        user.Tools.Add((ToolItem)Activator.CreateInstance(product.ItemType));
                    }
                }
                else
                {
                    user.Add(product.ItemType, count);
                }
            }
            minutes = CraftMinutes.GetValue(user);
            return true;
        }

        /// <summary>
        /// Base minutes scaled by the skill's strategy and by each of the talents; Tailoring is the stand-in's one skill, so
        /// its strategy is the one used.
        /// </summary>
        protected static IDynamicValue CreateCraftTimeValue(Type recipeType, LocString itemLink, float minutes, Type skill, params Type[] talents)
        {
            return new ScaledValue(minutes, skill, TailoringSkill.MultiplicativeStrategy, talents);
        }
    }
}
