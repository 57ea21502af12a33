/*
 * Tests tailoring crafts by users built with a skill level and talents: ingredient counts and
 * minutes scale with both, and a refusal leaves the inventory unchanged. Parallel runs are turned
 * off for the whole assembly because Server.Start adds to the table's shared recipe list, which
 * StartTests counts before and after the call.
 */
using System.Collections.Generic;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class CraftingTests
    {
        private static User Crafter(int level, params Talent[] talents)
        {
            var user = new User();
            user.SkillLevels[typeof(TailoringSkill)] = level;
            user.Talents.AddRange(talents);
            return user;
        }

        private static void Give(User user, Recipe recipe)
        {
            foreach (var ingredient in recipe.Ingredients)
            {
                user.Add(ingredient.ItemType, ingredient.Count(user));
            }
        }

        [Fact]
        public void CrafterCraftsTheGuitarAtItsLevelAndTalents()
        {
            // Guitar: 25 logs and 5 iron scaled, 1 spool fixed, 10 minutes; at level 2 the strategy is 0.8.
            var recipe = new MelranorGuitarRecipe();
            var plain = Crafter(2);
            var talented = Crafter(2, new TailoringLavishResourcesTalent(), new TailoringFocusedSpeedTalent(), new TailoringParallelSpeedTalent());
            Give(plain, recipe);
            Give(talented, recipe);
            Assert.Equal(20, plain.Count(typeof(LogItem)));
            // With the lavish talent's 0.95 on top of level 2, logs come to 25 × 0.8 × 0.95 = 19.
            // Iron comes to 5 × 0.8 × 0.95 = 3.8, which is held as 4, and the fixed reel stays at
            // 1.
            Assert.Equal(19, talented.Count(typeof(LogItem)));
            Assert.Equal(4, talented.Count(typeof(IronIngotItem)));
            Assert.Equal(1, talented.Count(typeof(MelranorEpicReelItem)));

            Assert.True(recipe.TryCraft(plain, out var plainMinutes, out _));
            Assert.True(recipe.TryCraft(talented, out var minutes, out var reason), reason);
            Assert.Equal(0, talented.Count(typeof(LogItem)));
            Assert.Equal(0, talented.Count(typeof(IronIngotItem)));
            Assert.Equal(0, talented.Count(typeof(MelranorEpicReelItem)));
            Assert.Equal(1, talented.Count(typeof(MelranorGuitarItem)));
            Assert.Equal(8, plainMinutes, 3);
            // At level 2 the guitar takes 10 × 0.8 = 8 minutes. Each distinct speed talent
            // multiplies by another 0.8, giving 5.12, and the lavish talent leaves the time alone.
            Assert.Equal(5.12, minutes, 3);

            // A talent named twice is still one talent.
            var twice = Crafter(2, new TailoringFocusedSpeedTalent(), new TailoringFocusedSpeedTalent());
            // Two copies still give only 10 × 0.8 × 0.8 = 6.4, read from CraftMinutes without
            // crafting.
            Assert.Equal(6.4, recipe.CraftMinutes.GetValue(twice), 3);
        }

        [Fact]
        public void CraftingIsRefusedBelowTheLevelOrShortOfAnIngredient()
        {
            var user = Crafter(1);
            var brown = new MelranorWitchHatBrownRecipe();
            var blond = new MelranorWitchHatBlondRecipe();
            Give(user, blond);
            // The copy lets the later comparison see the inventory as it was, not the same object
            // it is compared with.
            var before = new Dictionary<System.Type, int>(user.Inventory);
            Assert.False(blond.TryCraft(user, out _, out var reason));
            Assert.Contains("TailoringSkill level 2", reason);
            Assert.Equal(before, user.Inventory);

            // A negative count takes one urchin away. At level 1 the brown hat can be attempted,
            // so the refusal now names the missing Urchin.
            user.Add(typeof(UrchinItem), -1);
            before = new Dictionary<System.Type, int>(user.Inventory);
            Assert.False(brown.TryCraft(user, out _, out reason));
            Assert.Contains("Urchin", reason);
            Assert.Equal(before, user.Inventory);

            user.Add(typeof(UrchinItem), 1);
            Assert.True(brown.TryCraft(user, out _, out reason), reason);
            Assert.Equal(1, user.Count(typeof(MelranorWitchHatBrownItem)));
        }
    }
}
