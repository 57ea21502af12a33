using System;
using System.Linq;
using Eco.Gameplay.Items;
using Eco.Mods.TechTree;

namespace Example
{
    public static class Server
    {
        /// <summary>
        /// The server's part at start: creates each non-abstract Recipe subclass in the mod's assembly once, and each
        /// registers itself at its table.
        /// </summary>
        public static void Start()
        {
            var recipeTypes = typeof(MelranorAngelWingsRecipe).Assembly.GetTypes()
                .Where(type => type.IsSubclassOf(typeof(Recipe)) && !type.IsAbstract);
            foreach (var type in recipeTypes)
            {
                Activator.CreateInstance(type);
            }
        }
    }
}
