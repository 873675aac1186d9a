/*
 * Checks the game rules in the DnD4e model directly, with no files or forms involved. Theories
 * pair an input with its expected result. The fact tests build a character or monster, set a few
 * values, and compare the derived ones against hand-computed numbers.
 */
using DnD4e;
using DnD4e.Enums;
using Xunit;

namespace CampaignManager.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Each threshold is inclusive at its lower end: 999 points is still level 1, 1000 is level
        /// 2, and 999999 stays at 29 until exactly 1000000 reaches 30.
        /// </summary>
        [Theory]
        [InlineData(0, 1)]
        [InlineData(999, 1)]
        [InlineData(1000, 2)]
        [InlineData(2250, 3)]
        [InlineData(999999, 29)]
        [InlineData(1000000, 30)]
        public void LevelFollowsTheExperienceThresholds(int experiencePoints, int level)
        {
            Assert.Equal(level, new PlayerCharacter { ExperiencePoints = experiencePoints }.Level);
            Assert.Equal(level, new Character { ExperiencePoints = experiencePoints }.Level);
        }

        [Fact]
        public void TheOlderCharacterDerivesHitPointsSurgesAndDefenses()
        {
            // Level 3 from 2250 XP, with Constitution 14 (+2) and Dexterity 16 (+3).
            var character = new Character(10, 14, 16, 10, 10, 10) { ExperiencePoints = 2250 };
            character.Class.InitialHitPoints = 12;
            character.Class.HitPointsPerLevel = 5;
            character.Class.HealingSurges = 7;

            // Bloodied is half of 41 rounded down, 20. Nine surges is 7 plus the Constitution
            // modifier 2. The surge value is a quarter of 41 rounded down, 10, and it becomes 12
            // once the race adds the Constitution modifier.
            Assert.Equal(41, character.HitPoints);
            Assert.Equal(20, character.BloodiedHitPoints);
            Assert.Equal(9, character.HealingSurges);
            Assert.Equal(10, character.HealingSurgeValue);
            character.Race.HealingSurgeConstitutionBonus = true;
            Assert.Equal(12, character.HealingSurgeValue);
            // Consistent with 10 + 1 for half of level 3, plus Dexterity 3 for AC and Reflex,
            // Constitution 2 for Fortitude and 0 for Will. Plate armor with bonus 6 gives 10 + 1 +
            // 6 = 17, with Dexterity dropped.
            Assert.Equal(new[] { 14, 14, 13, 11 }, new[] { character.ArmorClass, character.ReflexDefense, character.FortitudeDefense, character.WillpowerDefense });
            character.Armor = new DnD4e.Equipment.Armor(6) { ArmorGroup = ArmorGroup.Plate };
            Assert.Equal(17, character.ArmorClass);
        }

        [Theory]
        [InlineData(16, 3)]
        [InlineData(10, 0)]
        [InlineData(9, -1)]
        [InlineData(8, -1)]
        public void AbilityModifiersRoundDown(int score, int modifier)
        {
            // The modifiers round down rather than toward zero: 9 gives -1, not 0.
            Assert.Equal(modifier, new Attribute { Score = score }.Modifier);
        }

        [Fact]
        public void DexterityCountsForArmorClassAndReflexInClothButNotInHeavyArmor()
        {
            // At level 1, AC is 10 + Dexterity 3 + armor bonus 2 = 15 and Reflex is 13. In plate
            // the Dexterity 3 drops out of both, giving 12 and 10.
            var pc = new PlayerCharacter(10, 10, 16, 10, 10, 10) { ArmorClassArmorBonus = 2 };
            Assert.Equal(ArmorWeight.None, pc.Armor.ArmorWeight);
            Assert.Equal(15, pc.ArmorClassDefense);
            Assert.Equal(13, pc.ReflexDefense);

            pc.Armor.ArmorGroup = ArmorGroup.Plate;
            Assert.Equal(12, pc.ArmorClassDefense);
            Assert.Equal(10, pc.ReflexDefense);
            Assert.Equal(ArmorWeight.Light, new DnD4e.Equipment.Armor { ArmorGroup = ArmorGroup.Hide }.ArmorWeight);
        }

        [Fact]
        public void HealingSurgesAddTheConstitutionModifierAndSpendingOneHealsBySurgeValue()
        {
            // The initializer asks for 20 current surges, but the count is capped at the maximum
            // of 9 + Constitution modifier 2 = 11.
            var pc = new PlayerCharacter(10, 14, 10, 10, 10, 10) { HealingSurgesClassBonus = 9, CurrentHealingSurges = 20 };
            pc.Class.InitialHitPoints = 15;
            Assert.Equal(11, pc.HealingSurges);
            Assert.Equal(11, pc.CurrentHealingSurges);

            pc.CurrentHitPoints = 10;
            pc.SpendHealingSurge();
            // A surge heals 7, a quarter of 29 hit points rounded down, and 29 is consistent with
            // 15 plus Constitution score 14. So 10 + 7 = 17, and one surge is spent.
            Assert.Equal(17, pc.CurrentHitPoints);
            Assert.Equal(10, pc.CurrentHealingSurges);
        }

        [Theory]
        [InlineData(false, false, MonsterRole.Brute, 150)]
        [InlineData(true, false, MonsterRole.Brute, 300)]
        [InlineData(false, true, MonsterRole.Brute, 750)]
        [InlineData(false, false, MonsterRole.Minion, 38)]
        public void MonsterExperienceScalesForEliteSoloAndMinion(bool elite, bool solo, MonsterRole role, int experience)
        {
            // Level 3 brute is worth 150. Elite doubles it to 300 and solo multiplies it by five
            // to 750. A minion's quarter, 37.5, is expected as 38.
            Assert.Equal(experience, new Monster { Level = 3, Elite = elite, Solo = solo, Role = role }.ExperiencePointValue);
        }

        [Fact]
        public void DamageTakesTemporaryHitPointsFirst()
        {
            var monster = new Monster { HitPoints = 30, CurrentHitPoints = 30, TemporaryHitPoints = 5 };
            monster.Damage(3);
            Assert.Equal(new[] { 2, 30 }, new[] { monster.TemporaryHitPoints, monster.CurrentHitPoints });
            monster.Damage(8);
            // The second hit of 8 takes the 2 temporary points first; the remaining 6 come off 30,
            // leaving 24.
            Assert.Equal(new[] { 0, 24 }, new[] { monster.TemporaryHitPoints, monster.CurrentHitPoints });

            var pc = new PlayerCharacter { CurrentHitPoints = 20, TemporaryHitPoints = 5 };
            pc.Class.InitialHitPoints = 20;
            pc.Damage(8);
            Assert.Equal(new[] { 0, 17 }, new[] { pc.TemporaryHitPoints, pc.CurrentHitPoints });
        }

        [Theory]
        [InlineData(3, "+3")]
        [InlineData(0, "+0")]
        [InlineData(-1, "-1")]
        public void ModifierStringsAreSigned(int value, string text)
        {
            // Zero also gets a plus sign.
            Assert.Equal(text, value.ToModifierString());
        }
    }
}
