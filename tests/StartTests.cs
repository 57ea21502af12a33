/*
 * Counts the tailoring table's recipes around Server.Start and expects the call to add exactly 48.
 */
using Eco.Gameplay.Components;
using Eco.Mods.TechTree;
using Example;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void StartAddsTheModsRecipesToTheTailoringTable()
        {
            var before = CraftingComponent.Recipes(typeof(TailoringTableObject)).Count;
            Server.Start();
            Assert.Equal(before + 48, CraftingComponent.Recipes(typeof(TailoringTableObject)).Count);
        }
    }
}
