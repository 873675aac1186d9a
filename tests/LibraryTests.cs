/*
 * Tests the import, save and load paths and one presenter, with no window shown. Because the class
 * derives from WorkingFolder, each test starts in an empty temporary folder. Anything a repository
 * lists or loads must therefore have been saved by that same test. The character file is the
 * exception: it is read from DataFolder, beside the test assembly.
 */
using System.IO;
using System.Linq;
using DnD4e;
using DnD4e.Enums;
using Presentation;
using Presentation.ViewInterfaces;
using Repositories;
using Services;
using Xunit;

namespace CampaignManager.Tests
{
    public class LibraryTests : WorkingFolder
    {
        [Fact]
        public void ImportingACharacterFileGivesTheFilesValuesAndAMissingFileGivesNull()
        {
            var importer = new DungeonsAndDragonsInsiderPlayerCharacterImporter();

            // DataFolder is an absolute path, so the import does not depend on the temporary
            // working directory.
            PlayerCharacter pc = importer.ImportPlayerCharacter(Path.Combine(DataFolder, "Ann.dnd4e"));

            Assert.Equal("Ann Lee", pc.Name);
            Assert.Equal("Human", pc.Race.Name);
            Assert.Equal("Fighter", pc.Class.Name);
            // Scores are compared in the order Strength, Constitution, Dexterity, Intelligence,
            // Wisdom, Charisma, the same order the model constructors take.
            Assert.Equal(new[] { 12, 14, 16, 10, 13, 8 }, new[] { pc.Strength.Score, pc.Constitution.Score, pc.Dexterity.Score, pc.Intelligence.Score, pc.Wisdom.Score, pc.Charisma.Score });
            Assert.Equal(3, pc.Level);
            Assert.Equal(new[] { 9, 2, 6 }, new[] { pc.Acrobatics, pc.Arcana, pc.Perception });
            // A missing file is expected to give null, not an exception.
            Assert.Null(importer.ImportPlayerCharacter(Path.Combine(DataFolder, "missing.dnd4e")));
        }

        [Fact]
        public void APlayerCharacterIsSavedListedAndLoaded()
        {
            PlayerCharacter saved = SavePlayerCharacter();
            var repository = new PlayerCharacterRepository();

            // Only one name is listed because the folder is fresh and SavePlayerCharacter saves
            // exactly one character.
            Assert.Equal(new[] { "Ann Lee" }, repository.GetPlayerCharacterNames());
            PlayerCharacter pc = repository.GetByName("Ann Lee");
            Assert.Equal(3, pc.Level);
            // These values are checked on the loaded object, so they show what survives a round
            // trip through the repository.
            Assert.Equal(41, pc.HitPoints);
            Assert.Equal(15, pc.FortitudeDefense);
            Assert.Equal(14, pc.ArmorClassDefense);
            Assert.True(pc.AcrobaticsTraining);
            // Equality and hash code are both checked, so a loaded character matches the saved one
            // in collections as well as in Equals.
            Assert.Equal(saved, pc);
            Assert.Equal(saved.GetHashCode(), pc.GetHashCode());
        }

        [Fact]
        public void AMonsterIsSavedListedAndLoadedButNotWithAnEmptyName()
        {
            SaveMonster("Goblin Cutter", 25, 3);
            // The empty-name monster goes through a separate repository instance and must not show
            // up in the listing below.
            new MonsterRepository().Save(new Monster { Name = string.Empty });
            var repository = new MonsterRepository();

            Assert.Equal(new[] { "Goblin Cutter" }, repository.GetMonsterNames());
            Monster monster = repository.GetByName("Goblin Cutter");
            Assert.Equal(25, monster.HitPoints);
            Assert.Equal(16, monster.FortitudeDefense);
            Assert.Equal(MonsterRole.Brute, monster.Role);
        }

        [Fact]
        public void DisplayingABlankMagicItemResetsTheView()
        {
            // Every field starts at a non-default value, so each assertion shows that Display
            // overwrote it.
            var view = new MagicItemView { ItemLevel = 7, Enhancement = 2, ItemType = "Ring", ArmorClass = true };

            // The presenter is given no item, so Display writes the blank defaults: level 1,
            // enhancement 0, type "None" and flags cleared.
            new MagicItemPresenter(view).Display();

            Assert.Equal(1, view.ItemLevel);
            Assert.Equal(0, view.Enhancement);
            Assert.Equal("None", view.ItemType);
            Assert.False(view.ArmorClass);
        }

        [Fact]
        public void TheOlderRepositoriesSaveListAndLoad()
        {
            var characters = new CharacterRepository();
            // 1000 experience points is the level-2 threshold that ModelTests checks.
            var bob = new Character(10, 14, 10, 10, 10, 10) { Name = "Old Bob", ExperiencePoints = 1000 };
            characters.Save(bob);
            Assert.Equal(new[] { "Old Bob" }, characters.GetAllCharacterNames());
            Assert.Equal(bob, characters.GetByName("Old Bob"));
            Assert.Equal(2, characters.GetByName("Old Bob").Level);

            var races = new RaceRepository();
            races.Save(new Race { Name = "Dwarf", Speed = 5 });
            Assert.Equal(5, races.GetByName("Dwarf").Speed);
            // Single confirms that GetAll returns only the race saved in this test.
            Assert.Single(races.GetAll());

            var combatants = new CombatantRepository();
            combatants.Save(new Combatant { Name = "Orc", HitPoints = 30, AttackPowers = "Axe" });
            // The PlayerCharacter flag decides which listing a combatant appears in: Orc is listed
            // only by GetCombatantNames and Hero only by GetPlayerCharacterNames.
            combatants.Save(new Combatant { Name = "Hero", PlayerCharacter = true, HitPoints = 20, AttackPowers = "Sword", Conditions = string.Empty, Tactics = string.Empty });
            Assert.Equal(new[] { "Orc" }, combatants.GetCombatantNames());
            Assert.Equal(new[] { "Hero" }, combatants.GetPlayerCharacterNames());
            Assert.Equal(30, combatants.GetByName("Orc").HitPoints);
            Assert.Equal(20, combatants.GetByName("Hero").HitPoints);
        }

        /// <summary>
        /// A plain property bag, so the presenter's writes can be read back directly.
        /// </summary>
        private class MagicItemView : IMagicItemView
        {
            public string ItemName { get; set; }
            public int ItemLevel { get; set; }
            public int Enhancement { get; set; }
            public string FlavorText { get; set; }
            public string ItemType { get; set; }
            public bool ArmorClass { get; set; }
            public bool AttacksAndDamage { get; set; }
            public bool FortReflexWill { get; set; }
            public string CriticalHitBonus { get; set; }
            public string CriticalHitEffect { get; set; }
            public string Property { get; set; }
            public string DailyPower { get; set; }
            public string Special { get; set; }
        }
    }
}
