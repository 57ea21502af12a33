// Stands in for the game server: crafting tables and item links.
using System;
using System.Collections.Generic;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Components
{
    public static class CraftingComponent
    {
        private static readonly Dictionary<Type, List<Recipe>> recipes = new Dictionary<Type, List<Recipe>>();

        /// <summary>
        /// Lists the recipe at the table; a recipe added twice is listed twice.
        /// </summary>
        public static void AddRecipe(Type table, Recipe recipe)
        {
            if (!recipes.TryGetValue(table, out var list))
            {
                list = new List<Recipe>();
                recipes[table] = list;
            }
            list.Add(recipe);
        }

        /// <summary>
        /// The recipes added for the table, in order.
        /// </summary>
        public static IReadOnlyList<Recipe> Recipes(Type table)
        {
            return recipes.TryGetValue(table, out var list) ? list : new List<Recipe>();
        }
    }
}

namespace Eco.Gameplay.Systems.TextLinks
{
    public static class TextLinkExtensions
    {
        public static LocString UILink(this Item item)
        {
            return item.DisplayName;
        }
    }
}
