/*
 * Drives the real main window through its menus and tab buttons, using the Gui helpers. Each test
 * starts from one saved character, Ann Lee, and one saved monster, Goblin, in a fresh folder. Menu
 * entries and tabs are checked by their text, and editor fields by the control names found inside
 * each tab page.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CampaignManagerControlLibrary;
using Repositories;
using Xunit;

namespace CampaignManager.Tests
{
    public class MainWindowTests : WorkingFolder
    {
        private global::CampaignManager.CampaignManager _window;
        private TabControl _tabs;

        public MainWindowTests()
        {
            // The data is saved before the window is built because the menus reflect what is on
            // disk when the window is made. The import test relies on this when it deletes the
            // file and rebuilds the window.
            SavePlayerCharacter();
            SaveMonster("Goblin", 20, 2);
            ShowWindow();
        }

        private void ShowWindow()
        {
            _window = new global::CampaignManager.CampaignManager();
            _window.Show();
            // DoEvents lets the form finish its pending messages before its controls are looked
            // up.
            Application.DoEvents();
            _tabs = Gui.Find<TabControl>(_window, "MainTabControl");
        }

        public override void Dispose()
        {
            // The window is disposed before base.Dispose restores the directory and deletes the
            // folder.
            _window.Dispose();
            base.Dispose();
        }

        private void Click(string menuItemName)
        {
            Gui.MenuItem(_window, menuItemName).PerformClick();
            Application.DoEvents();
        }

        private string[] MonsterEntries
        {
            // The first three drop-down items are not monster entries; after them comes one item
            // per saved monster, in the order asserted below.
            get { return Gui.MenuItem(_window, "MonstersMenu").DropDownItems.Cast<ToolStripItem>().Skip(3).Select(item => item.Text).ToArray(); }
        }

        [Fact]
        public void TheMenusListTheSavedCharactersAndMonsters()
        {
            Assert.Equal(new[] { "Ann Lee" }, _window.CharacterNames);
            Assert.Equal(new[] { "Goblin" }, MonsterEntries);
        }

        [Fact]
        public void ImportingACharacterFileSavesItListsItAndOpensItsSheetAndNoFileAlerts()
        {
            File.Delete(Path.Combine("Characters", "Ann Lee.pc"));
            _window.Dispose();
            // A new window is needed so its character menu is built from the now-empty folder.
            ShowWindow();
            Assert.Empty(_window.CharacterNames);
            // Mono's file dialog remembers its last folder here, and hangs on opening a folder that
            // is gone, such as an earlier test's working folder.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config"));
            // The answer is queued before the click because the click opens a modal file dialog
            // and blocks. The timer in AnswerNextDialog still ticks inside that dialog's message
            // loop.
            Gui.AnswerNextDialog("Open", Path.Combine(DataFolder, "Ann.dnd4e"));
            Click("NewCharacterMenu");

            Assert.Equal("Human", new PlayerCharacterRepository().GetByName("Ann Lee").Race.Name);
            Assert.Equal(new[] { "Ann Lee" }, _window.CharacterNames);
            // Single asserts that the import opened exactly one tab, the character sheet.
            Assert.Equal("Fighter", Gui.Find<TextBox>(_tabs.TabPages.Cast<TabPage>().Single(), "ClassNameTextbox").Text);

            // Cancel closes the file dialog; the chained OK then answers the alert that follows
            // it. The tab count stays at 1, so no sheet was opened.
            Gui.AnswerNextDialog("Cancel", null, () => Gui.AnswerNextDialog("OK"));
            Click("NewCharacterMenu");
            Assert.Equal(1, _window.TabCount);
        }

        [Fact]
        public void StartNewEncounterOpensOneCombatTrackerTab()
        {
            Click("NewEncounterMenu");
            Click("NewMonsterMenu");
            _tabs.SelectedIndex = 1;
            // The tracker is requested again while the monster tab is selected. Only one tracker
            // remains, at index 0, and it becomes the selected tab.
            Click("NewEncounterMenu");

            Assert.Equal(new[] { "Combat Tracker", "New Monster" }, _tabs.TabPages.Cast<TabPage>().Select(tab => tab.Text));
            Assert.IsType<CombatEncounterControl>(_tabs.TabPages[0].Controls[0]);
            Assert.Equal("CombatTracker", _window.SelectedTabName);
            Assert.True(_window.CloseButtonVisible);
        }

        [Fact]
        public void TheCharacterAndMonsterEntriesOpenTheirEditors()
        {
            Click("PlayerCharacter_AnnLee");
            Click("Monster_Goblin");
            // Clicking Goblin twice opens two tabs, so monster editors are not limited to one per
            // monster.
            Click("Monster_Goblin");

            Assert.Equal(new[] { "Ann Lee", "Goblin", "Goblin" }, _tabs.TabPages.Cast<TabPage>().Select(tab => tab.Text));
            Assert.Equal("41", Gui.Find<TextBox>(_tabs.TabPages[0], "HitPointsTextbox").Text);
            Assert.Equal(20, Gui.Find<NumericUpDown>(_tabs.TabPages[1], "HitPointsNumeric").Value);
            Assert.Equal(20, Gui.Find<NumericUpDown>(_tabs.TabPages[2], "HitPointsNumeric").Value);

            // Closing the selected third tab must remove only that page and leave the first Goblin
            // page as the same object.
            TabPage firstGoblin = _tabs.TabPages[1];
            _tabs.SelectedIndex = 2;
            Gui.Click(_window, "CloseTabButton");
            Assert.Equal(new[] { "Ann Lee", "Goblin" }, _tabs.TabPages.Cast<TabPage>().Select(tab => tab.Text));
            Assert.Same(firstGoblin, _tabs.TabPages[1]);
        }

        [Fact]
        public void ANewMonsterSavedInItsTabIsListedOnceTheTabClosesAndXHidesWithTheLastTab()
        {
            Click("NewEncounterMenu");
            Click("NewMonsterMenu");
            _tabs.SelectedIndex = 1;
            TabPage editor = _tabs.SelectedTab;
            Assert.Equal(0, Gui.Find<NumericUpDown>(editor, "HitPointsNumeric").Value);
            Gui.Find<TextBox>(editor, "SaveAsNameTextbox").Text = "Orc";
            Gui.Click(editor, "SaveButton");
            // Saving alone does not change the menu; the new monster appears only after its tab
            // closes.
            Assert.Equal(new[] { "Goblin" }, MonsterEntries);

            Gui.Click(_window, "CloseTabButton");
            Assert.Equal(new[] { "Goblin", "Orc" }, MonsterEntries);
            Assert.True(_window.CloseButtonVisible);
            // Closing the last tab leaves no tabs and hides the close button.
            Gui.Click(_window, "CloseTabButton");
            Assert.Equal(0, _window.TabCount);
            Assert.False(_window.CloseButtonVisible);
        }
    }
}
