/*
 * Tests wearing and tools on a fresh User. Wearing an item replaces only the item in the same
 * slot, and stats sum over the worn items. Only owned or starter items can be worn. A fishing pole
 * spends durability and calories on each use and needs gold on hand to be repaired.
 */
using Eco.Gameplay.Players;
using Eco.Mods.TechTree;
using Xunit;
using Eco.Gameplay.Items;

namespace Tests
{
    public class ClothingAndToolTests
    {
        [Fact]
        public void WearingTakesOffOnlyTheSameSlotAndSumsTheWornStats()
        {
            var user = new User();
            user.Add(typeof(MelranorGoldCloakItem), 1);
            user.Add(typeof(MelranorGuitarItem), 1);
            Assert.True(user.TryWear(Item.Get<MelranorGoldCloakItem>(), out var takenOff));
            Assert.Null(takenOff);
            // The cloak alone gives 15000 carry weight.
            Assert.Equal(15000, user.Stat(UserStatType.MaxCarryWeight));

            Assert.True(user.TryWear(Item.Get<MelranorGuitarItem>(), out takenOff));
            // The guitar shares the cloak's slot, so the cloak comes back and its 15000 carry
            // weight drops to 0.
            Assert.Same(Item.Get<MelranorGoldCloakItem>(), takenOff);
            Assert.Equal(0, user.Stat(UserStatType.MaxCarryWeight));
            Assert.Equal(1, user.Stat(UserStatType.MovementSpeed));
            Assert.Equal(-0.1f, user.Stat(UserStatType.CalorieRate), 3);

            // The top hat was never added yet is expected to be worn, so by the owned-or-starter
            // rule it is a starter. It takes another slot, so the guitar stays and speed stays at
            // 1.
            Assert.True(user.TryWear(Item.Get<MelranorTopHatBrownItem>(), out takenOff));
            Assert.Null(takenOff);
            Assert.Equal(1, user.Stat(UserStatType.MovementSpeed));
        }

        [Fact]
        public void OnlyAnOwnedOrStarterItemIsWorn()
        {
            var user = new User();
            Assert.False(user.TryWear(Item.Get<MelranorAngelWingsItem>(), out _));
            Assert.Empty(user.Worn);
            // The halo is unowned as well, so it is accepted as a starter and sits under the Head
            // key.
            Assert.True(user.TryWear(Item.Get<MelranorHaloBrownItem>(), out _));
            Assert.Same(Item.Get<MelranorHaloBrownItem>(), user.Worn["Head"]);
        }

        [Fact]
        public void CraftedFishingPoleIsUsedAndRepairedWithGold()
        {
            var user = new User();
            user.Add(typeof(LogItem), 10);
            user.Add(typeof(GoldIngotItem), 2);
            Assert.True(new MelranorFishingPoleLuckyRecipe().TryCraft(user, out var minutes, out var reason), reason);
            Assert.Equal(10, minutes);
            var pole = Assert.Single(user.Tools);
            var calories = user.Calories;

            Assert.True(pole.Use(user));
            Assert.Equal(99, pole.Durability);
            Assert.Equal(calories - 2, user.Calories);
            Assert.Equal(1, pole.RepairCost(user));
            // The craft used up both gold ingots, so the 1-ingot repair is refused and durability
            // stays at 99.
            Assert.False(pole.Repair(user));
            Assert.Equal(99, pole.Durability);

            user.Add(typeof(GoldIngotItem), 1);
            Assert.True(pole.Repair(user));
            Assert.Equal(100, pole.Durability);
            Assert.Equal(0, user.Count(typeof(GoldIngotItem)));
        }

        [Fact]
        public void WornOutToolIsNotUsed()
        {
            var user = new User();
            // The pole is made directly rather than crafted. The loop wears it down to 0, and
            // every use along the way is still allowed.
            var pole = new MelranorFishingPoleLuckyItem();
            while (pole.Durability > 0)
            {
                Assert.True(pole.Use(user));
            }
            var calories = user.Calories;
            Assert.False(pole.Use(user));
            Assert.Equal(calories, user.Calories);
        }
    }
}
