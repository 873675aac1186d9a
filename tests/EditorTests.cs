/*
 * Opens the character sheet and the monster editor on saved data, checks the values they display,
 * edits fields and clicks Save, then reads the result back through a new repository. A second
 * round trip on the character sheet checks that opening and saving with no edits keeps the armor
 * weight. The monster checks cover saving under a new name and not saving when there is no name.
 */
using System.IO;
using System.Windows.Forms;
using CampaignManagerControlLibrary;
using DnD4e;
using DnD4e.Enums;
using Repositories;
using Xunit;

namespace CampaignManager.Tests
{
    public class EditorTests : WorkingFolder
    {
        [Fact]
        public void TheCharacterSheetShowsASavedCharacterAndSavesItsEdits()
        {
            SavePlayerCharacter();
            var sheet = new PlayerCharacterControl("Ann Lee", new PlayerCharacterRepository());
            using (Gui.Show(sheet))
            {
                Assert.Equal("3", Gui.Find<TextBox>(sheet, "LevelTextbox").Text);
                Assert.Equal("15", Gui.Find<TextBox>(sheet, "FortitudeDefenseTextbox").Text);
                Assert.Equal("+9", Gui.Find<TextBox>(sheet, "AcrobaticsTextbox").Text);
                Assert.Equal("41", Gui.Find<TextBox>(sheet, "HitPointsTextbox").Text);
                Assert.Equal("15 at 1st + 6/Level", Gui.Find<ComboBox>(sheet, "HitPointProgressionCombo").Text);

                Gui.Find<NumericUpDown>(sheet, "DexterityScoreNumeric").Value = 18;
                Gui.Find<CheckBox>(sheet, "StealthTrainingCheckbox").Checked = true;
                Gui.Find<CheckBox>(sheet, "ArmorIsHeavyCheckbox").Checked = true;
                // Choosing index 1 of the progression list lowers the saved hit points from 41 to
                // 36.
                Gui.Find<ComboBox>(sheet, "HitPointProgressionCombo").SelectedIndex = 1;
                Gui.Click(sheet, "SaveButton");
            }

            PlayerCharacter saved = new PlayerCharacterRepository().GetByName("Ann Lee");
            Assert.Equal(18, saved.Dexterity.Score);
            // After the edits Acrobatics is 10, up from the +9 shown before them, and the ticked
            // training box goes with Stealth 10.
            Assert.Equal(10, saved.Acrobatics);
            Assert.Equal(10, saved.Stealth);
            Assert.Equal(11, saved.ArmorClassDefense);
            Assert.Equal(36, saved.HitPoints);
            // ArmorWeight is derived from ArmorGroup, so Heavy means the checkbox saved a group
            // other than cloth, leather or hide.
            Assert.Equal(ArmorWeight.Heavy, saved.Armor.ArmorWeight);

            // Opening and saving again with no edits must keep the heavy armor, so the sheet has
            // to show the saved group back rather than reset it.
            sheet = new PlayerCharacterControl("Ann Lee", new PlayerCharacterRepository());
            using (Gui.Show(sheet))
            {
                Gui.Click(sheet, "SaveButton");
            }
            Assert.Equal(ArmorWeight.Heavy, new PlayerCharacterRepository().GetByName("Ann Lee").Armor.ArmorWeight);
        }

        [Fact]
        public void TheMonsterEditorShowsASavedMonsterAndSavesItUnderTheSaveAsName()
        {
            // Goblin is saved with 25 hit points at level 3, the values the editor shows first.
            SaveMonster("Goblin", 25, 3);
            var editor = new MonsterControl("Goblin", new MonsterRepository());
            using (Gui.Show(editor))
            {
                Assert.Equal("3", Gui.Find<NumericUpDown>(editor, "LevelNumeric").Text);
                Assert.Equal(25, NumericValue(editor, "HitPointsNumeric"));
                Assert.Equal(16, NumericValue(editor, "FortitudeDefenseNumeric"));
                Assert.Equal(MonsterRole.Brute, Gui.Find<ComboBox>(editor, "RoleCombo").SelectedItem);
                Assert.Equal("150", Gui.Find<TextBox>(editor, "ExperiencePointValueTextbox").Text);

                Gui.Find<NumericUpDown>(editor, "HitPointsNumeric").Value = 40;
                Gui.Find<NumericUpDown>(editor, "ReflexDefenseNumeric").Value = 17;
                // Saving under a new name writes a second monster: Goblin Chief gets the edits and
                // the name label changes to match, while Goblin keeps its 25 hit points.
                Gui.Find<TextBox>(editor, "SaveAsNameTextbox").Text = "Goblin Chief";
                Gui.Click(editor, "SaveButton");

                Assert.Equal("Goblin Chief", Gui.Find<Label>(editor, "MonsterNameLabel").Text);
            }

            Monster saved = new MonsterRepository().GetByName("Goblin Chief");
            Assert.Equal(40, saved.HitPoints);
            Assert.Equal(17, saved.ReflexDefense);
            Assert.Equal(25, new MonsterRepository().GetByName("Goblin").HitPoints);
        }

        [Fact]
        public void ANewMonsterOpensEmptyAndIsNotSavedWithoutAName()
        {
            // An empty name opens a blank editor. Clicking Save while the save-as box is still
            // empty writes no file to the Monsters folder.
            var editor = new MonsterControl(string.Empty, new MonsterRepository());
            using (Gui.Show(editor))
            {
                Assert.Equal(0, NumericValue(editor, "HitPointsNumeric"));
                Assert.Equal(string.Empty, Gui.Find<TextBox>(editor, "SaveAsNameTextbox").Text);
                Gui.Find<NumericUpDown>(editor, "HitPointsNumeric").Value = 12;
                Gui.Click(editor, "SaveButton");
            }

            Assert.Empty(Directory.GetFiles("Monsters"));
        }

        /// <summary>
        /// Reads a number field's value by control name for the editor checks.
        /// </summary>
        private static decimal NumericValue(Control editor, string name)
        {
            return Gui.Find<NumericUpDown>(editor, name).Value;
        }
    }
}
