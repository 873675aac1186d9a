/*
 * Routes the main window's actions. It reads the selected tab or the clicked menu item's tag from
 * the view and opens combat tracker, monster editor and player character editor tabs. It fills the
 * view's sorted monster and player character name lists from the two repositories. It also runs
 * imports, which save the result and open an editor tab for it. The tab-changing actions end by
 * showing the close button only while at least one tab is open.
 */
using System;
using System.Linq;
using Presentation.ViewInterfaces;
using Repositories.Interfaces;
using Services.Interfaces;
using DnD4e;
using Services;

namespace Presentation
{
    public class CampaignManagerPresenter
    {
        /// <summary>
        /// Menu item tags are matched by prefix with StartsWith, in the order of the branches in
        /// ProcessMenuItemClick, so the first prefix that matches picks the action.
        /// </summary>
        private const string COMBAT_TRACKER_PREFIX = "CombatTracker";
        private const string IMPORT_MONSTER = "ImportMonster";
        private const string IMPORT_PLAYER_CHARACTER = "ImportPlayerCharacter";
        private const string MONSTER_TAB_PREFIX = "Monster_";
        private const string NEW_MONSTER_PREFIX = "NewMonster";
        private const string PLAYER_CHARACTER_TAB_PREFIX = "PlayerCharacter_";

        public CampaignManagerPresenter(ICampaignManagerView view, IPlayerCharacterRepository playerCharacterRepository, IMonsterRepository monsterRepository)
        {
            View = view;
            PlayerCharacterRepository = playerCharacterRepository;
            MonsterRepository = monsterRepository;
        }

        /// <summary>
        /// The monster repository is public and settable, while the other two dependencies are
        /// private, so callers can replace it after construction.
        /// </summary>
        public IMonsterRepository MonsterRepository { get; set; }
        private IPlayerCharacterRepository PlayerCharacterRepository { get; set; }
        private ICampaignManagerView View { get; set; }

        public void CloseSelectedTab()
        {
            string tabToClose = View.SelectedTabName;
            // A null or empty selection skips the removal but still updates the close button
            // below.
            if (!string.IsNullOrEmpty(tabToClose))
            {
                View.RemoveTab(tabToClose);
                // Closing a monster editor tab re-reads the monster names so the list matches the
                // repository.
                if (tabToClose.StartsWith(MONSTER_TAB_PREFIX))
                {
                    DisplayMonsters();
                }
            }
            View.CloseButtonVisible = (View.TabCount > 0);
        }

        public void DisplayCombatTracker()
        {
            View.AddCombatTrackerTab();
        }

        public void DisplayMonsters()
        {
            // Names are sorted with the default string ordering before they are handed to the view
            // as an array.
            View.MonsterNames = MonsterRepository.GetMonsterNames().OrderBy(monster => monster).ToArray();
        }

        public void DisplayPlayerCharacters()
        {
            View.PlayerCharacterNames = PlayerCharacterRepository.GetPlayerCharacterNames().OrderBy(playerCharacter => playerCharacter).ToArray();
        }

        public void ProcessMenuItemClick()
        {
            string itemId = View.ClickedMenuItemTag;
            if (itemId.StartsWith(COMBAT_TRACKER_PREFIX))
            {
                View.AddCombatTrackerTab();
            }
            else if (itemId.StartsWith(NEW_MONSTER_PREFIX))
            {
                View.AddMonsterEditorTab(string.Empty);
            }
            else if (itemId.StartsWith(IMPORT_MONSTER))
            {
                IDungeonsAndDragonsInsiderMonsterImporter monsterImporter = new DungeonsAndDragonsInsiderMonsterImporter();
                // The trimmed text is the import source; the editor tab opens under the name that the
                // monster is saved as.
                string source = View.MonsterToImport().Trim();
                Monster newMonster = monsterImporter.ImportMonster(source);
                // A saved import refreshes the name list before opening the editor, so the new
                // monster is listed by the time its tab appears.
                if (newMonster != default(Monster))
                {
                    MonsterRepository.Save(newMonster);
                    DisplayMonsters();
                    View.AddMonsterEditorTab(newMonster.Name);
                }
                else
                {
                    View.Alert(string.Format("Import failed for '{0}'", source));
                }
            }
            else if (itemId.StartsWith(MONSTER_TAB_PREFIX))
            {
                View.AddMonsterEditorTab(View.ClickedMenuItemText);
            }
            else if (itemId.StartsWith(PLAYER_CHARACTER_TAB_PREFIX))
            {
                View.AddPlayerCharacterEditorTab(View.ClickedMenuItemText);
            }
            else if (itemId.StartsWith(IMPORT_PLAYER_CHARACTER))
            {
                IDungeonsAndDragonsInsiderPlayerCharacterImporter importer = new DungeonsAndDragonsInsiderPlayerCharacterImporter();
                // Stays empty when the dialog is not confirmed, and that empty name is still
                // passed to the importer and shown in any failure alert.
                string filename = string.Empty;
                // Create OpenFileDialog 
                using (System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog())
                {
                    // Set filter for file extension 
                    dlg.CheckFileExists = true;
                    dlg.RestoreDirectory = true;
                    // FilterIndex is one-based, so the value 1 preselects the first entry, the
                    // character builder file filter.
                    dlg.Filter = "D&D Insider Character Builder File (*.dnd4e)|*.dnd4e|All files (*.*)|*.*";
                    dlg.FilterIndex = 1;

                    // Display OpenFileDialog by calling ShowDialog method 
                    System.Windows.Forms.DialogResult result = dlg.ShowDialog();

                    // Get the selected file 
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        filename = dlg.FileName;
                    }
                }

                PlayerCharacter newPlayer = importer.ImportPlayerCharacter(filename);
                if (newPlayer != default(PlayerCharacter))
                {
                    PlayerCharacterRepository.Save(newPlayer);
                    DisplayPlayerCharacters();
                    View.AddPlayerCharacterEditorTab(newPlayer.Name);
                }
                else
                {
                    View.Alert(string.Format("Import failed for '{0}'", filename));
                }
            }
            // Runs after every branch, including a tag that matches no prefix.
            View.CloseButtonVisible = (View.TabCount > 0);
        }
    }
}
