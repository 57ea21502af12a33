/*
 * Starts the mod, reports the tailoring table's recipe count and its starter clothing, then plays
 * one crafter from the command line. All flags are read into one User before any item is crafted,
 * so a flag placed after item names still applies. Each craft gives the user exactly what the
 * recipe asks of that user, crafts the item, wears any clothing made, and puts any tool made
 * through one use and a paid repair. The user's stats print last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;

namespace Example
{
    /// <summary>
    /// Starts the mod as the server does, then plays one crafter:
    /// [--level N] [--talent NAME]... then item names as the recipes name them.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // This must come first: as StartTests shows, Start is what adds the mod's recipes to
            // this list.
            Server.Start();
            var recipes = CraftingComponent.Recipes(typeof(TailoringTableObject));
            Console.WriteLine($"The tailoring table lists {recipes.Count} recipes.");
            var starters = recipes.SelectMany(r => r.Products).Select(p => p.Item).OfType<ClothingItem>().Where(c => c.Starter);
            Console.WriteLine($"Starter clothing: {string.Join(", ", starters.Select(c => c.DisplayName))}");

            var user = new User();
            var names = new List<string>();
            for (var i = 0; i < args.Length; i++)
            {
                if (args[i] == "--level")
                {
                    // The ++i consumes the value so it is not read as an item name. A flag given
                    // last makes args[++i] throw IndexOutOfRangeException, and a non-numeric level
                    // throws FormatException.
                    user.SkillLevels[typeof(TailoringSkill)] = int.Parse(args[++i]);
                }
                else if (args[i] == "--talent")
                {
                    AddTalent(user, args[++i]);
                }
                else
                {
                    names.Add(args[i]);
                }
            }
            foreach (var name in names)
            {
                Craft(user, recipes, name);
            }
            foreach (UserStatType stat in Enum.GetValues(typeof(UserStatType)))
            {
                Console.WriteLine($"{stat}: {user.Stat(stat)}");
            }
        }

        private static void AddTalent(User user, string name)
        {
            var type = typeof(Talent).Assembly.GetType("Eco.Mods.TechTree." + name);
            // Rejecting abstract types keeps Activator.CreateInstance from throwing on a base such
            // as TailoringSpeedTalent, and IsSubclassOf rejects Talent itself and any non-talent
            // type.
            if (type == null || type.IsAbstract || !type.IsSubclassOf(typeof(Talent)))
            {
                Console.WriteLine($"No talent is named {name}.");
                return;
            }
            user.Talents.Add((Talent)Activator.CreateInstance(type));
        }

        private static void Craft(User user, IReadOnlyList<Recipe> recipes, string name)
        {
            Console.WriteLine();
            // The display text must match exactly, so a name with spaces must arrive as one quoted
            // argument.
            var recipe = recipes.FirstOrDefault(r => r.DisplayName.ToString() == name);
            if (recipe == null)
            {
                Console.WriteLine($"No recipe is named {name}.");
                return;
            }
            Console.WriteLine($"{name}:");
            // The admin's part: the crafter is given what the recipe asks of it.
            var taken = new List<string>();
            foreach (var ingredient in recipe.Ingredients)
            {
                // The count depends on level and talents: the guitar's 25 logs become 20 at level
                // 2, or 19 with the lavish talent. This gives exactly what TryCraft takes.
                var count = ingredient.Count(user);
                user.Add(ingredient.ItemType, count);
                taken.Add($"{count} {ingredient.Item.DisplayName}");
            }
            // On a refusal, the items given above stay with the user and count toward later
            // crafts.
            if (!recipe.TryCraft(user, out var minutes, out var reason))
            {
                Console.WriteLine($"  refused: {reason}");
                return;
            }
            Console.WriteLine($"  took {string.Join(", ", taken)}, in {minutes:0.###} minutes");
            foreach (var product in recipe.Products.Select(p => p.Item))
            {
                Console.WriteLine($"  made {product.DisplayName}: {product.DisplayDescription} (weight {product.Weight})");
                if (product is ClothingItem clothing && user.TryWear(clothing, out var takenOff))
                {
                    Console.WriteLine($"  worn on {clothing.Slot}, taking off {(takenOff == null ? "nothing" : takenOff.DisplayName.ToString())}");
                }
                if (product is ToolItem)
                {
                    // This relies on crafting having appended the new tool to user.Tools.
                    var tool = user.Tools.Last();
                    tool.Use(user);
                    Console.WriteLine($"  used once: durability {tool.Durability}, calories {user.Calories}");
                    // The repair item is given at exactly the quoted cost, keyed by its runtime
                    // type as the inventory counts it. A fishing pole used once costs 1 gold
                    // ingot.
                    var cost = tool.RepairCost(user);
                    user.Add(tool.RepairItem.GetType(), cost);
                    tool.Repair(user);
                    Console.WriteLine($"  repaired for {cost} {tool.RepairItem.DisplayName}: durability {tool.Durability}");
                }
            }
        }
    }
}
