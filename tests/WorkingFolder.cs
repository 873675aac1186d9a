/*
 * Gives each test instance its own empty temporary folder as the current directory, then restores
 * the previous directory and deletes the folder on Dispose. Parallel runs are disabled for the
 * assembly because the current directory is shared by the whole process. The two save helpers
 * write a known character and monster that the tests read back.
 */
using System;
using System.IO;
using DnD4e;
using DnD4e.Enums;
using Repositories;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CampaignManager.Tests
{
    /// <summary>
    /// Runs each test in a fresh temporary folder, since the repositories read and write relative
    /// to the working directory.
    /// </summary>
    public abstract class WorkingFolder : IDisposable
    {
        /// <summary>
        /// Captured in the field initializer, before the constructor moves to the new folder.
        /// </summary>
        private readonly string _previousFolder = Directory.GetCurrentDirectory();
        /// <summary>
        /// Built from the assembly's base directory, so it keeps pointing at the shipped data after
        /// the directory change.
        /// </summary>
        protected readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        protected WorkingFolder()
        {
            // A GUID in the name keeps each test's folder separate from every other run.
            string folder = Path.Combine(Path.GetTempPath(), "cm-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public virtual void Dispose()
        {
            // Deletes whatever folder is current, so a test must leave the current directory where
            // the constructor set it.
            string folder = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(_previousFolder);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Ann Lee: level 3 (2250 XP), Constitution 14, Dexterity 16, 15 at 1st + 6/level, 41 hit points.
        /// </summary>
        protected static PlayerCharacter SavePlayerCharacter()
        {
            var pc = new PlayerCharacter(12, 14, 16, 10, 13, 8)
            {
                Name = "Ann Lee",
                ExperiencePoints = 2250,
                HealingSurgesClassBonus = 9,
                CurrentHitPoints = 41,
                CurrentHealingSurges = 11,
                AcrobaticsTraining = true
            };
            // The class values are set before Save so they are stored with the character and come
            // back on load.
            pc.Class.InitialHitPoints = 15;
            pc.Class.HitPointsPerLevel = 6;
            pc.Class.FortitudeBonus = 2;
            new PlayerCharacterRepository().Save(pc);
            return pc;
        }

        protected static Monster SaveMonster(string name, int hitPoints, int initiativeModifier)
        {
            // FortitudeDefense 16 and role Brute here are the values LibraryTests expects back
            // after loading.
            var monster = new Monster
            {
                Name = name, Level = 3, Role = MonsterRole.Brute, HitPoints = hitPoints,
                InitiativeModifier = initiativeModifier, ArmorClassDefense = 15, FortitudeDefense = 16,
                ReflexDefense = 13, WillpowerDefense = 12, Speed = 6
            };
            new MonsterRepository().Save(monster);
            return monster;
        }
    }
}
