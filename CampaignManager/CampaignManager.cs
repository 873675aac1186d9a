/*
 * Main window that acts as the view for CampaignManagerPresenter. It passes Load, menu clicks and
 * the close-tab button to the presenter, and exposes the menu and tab state that the presenter
 * reads and sets. Every click goes through MenuItem_Click, which records the item's Tag and Text
 * before calling ProcessMenuItemClick. The presenter's name lists are rebuilt into the Characters
 * and Monsters drop-downs after their fixed items. Each editor or combat tracker tab hosts one
 * docked control built from ServiceLocator repositories.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CampaignManagerControlLibrary;
using Presentation;
using Repositories;
using Repositories.Interfaces;
using Presentation.ViewInterfaces;

namespace CampaignManager
{
    public class CampaignManager : Form, ICampaignManagerView
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private TabControl MainTabControl;
        private MenuStrip MainMenu;
        private ToolStripMenuItem CampaignMenu;
        private ToolStripMenuItem HelpMenu;
        private ToolStripMenuItem AboutMenu;
        private Button CloseTabButton;
        private ToolStripMenuItem CharactersMenu;
        private ToolStripMenuItem NewCharacterMenu;
        private ToolStripSeparator CharacterSeperator;
        private ToolStripMenuItem MonstersMenu;
        private ToolStripMenuItem NewMonsterMenu;
        private ToolStripMenuItem ImportMonsterMenu;
        private ToolStripSeparator MonsterSeperator;
        private ToolStripMenuItem RacesMenu;
        private ToolStripMenuItem NewRaceMenu;
        private ToolStripSeparator RaceSeperator;
        private ToolStripMenuItem ClassesMenu;
        private ToolStripMenuItem NewClassMenu;
        private ToolStripSeparator ClassSeperator;
        private ToolStripMenuItem RitualsMenu;
        private ToolStripMenuItem FeatsMenu;
        private ToolStripMenuItem SkillsMenu;
        private ToolStripMenuItem EditSkillsMenu;
        private ToolStripMenuItem EditFeatsMenu;
        private ToolStripMenuItem EditRitualsMenu;
        private ToolStripMenuItem NewEncounterMenu;
        private ToolStripMenuItem equipmentToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;

        #endregion Controls

        #region Constructors

        public CampaignManager()
        {
            InitializeComponent();
            // InitializeComponent runs first so the menus and tabs exist before the presenter
            // holds this view; the lists wait for Load.
            this.Presenter = new CampaignManagerPresenter(this, ServiceLocator.PlayerCharacterRepository, ServiceLocator.MonsterRepository);
        }

        #endregion

        #region ICampaignManagerView Members

        public string[] CharacterNames
        {
            get
            {
                // The names follow the fixed "Import..." entry and the separator.
                return this.CharactersMenu.DropDownItems.Cast<ToolStripItem>().Skip(2).Select(item => item.Text).ToArray();
            }
            set
            {
                // Items 0 and 1 are the fixed "Import..." entry and the separator.
                ListNamesInMenu(this.CharactersMenu, 2, "PlayerCharacter", value);
            }
        }

        /// <summary>
        /// Write-only alias that routes to the CharacterNames setter, so both properties rebuild
        /// the same Characters menu.
        /// </summary>
        public string[] PlayerCharacterNames
        {
            set
            {
                this.CharacterNames = value;
            }
        }

        /// <summary>
        /// Write-only, unlike CharacterNames, so there is no way to read the listed monster names
        /// back from this view.
        /// </summary>
        public string[] MonsterNames
        {
            set
            {
                // Items 0 to 2 are the fixed "New..." and "Import..." entries and the separator.
                ListNamesInMenu(this.MonstersMenu, 3, "Monster", value);
            }
        }

        /// <summary>
        /// Set only in MenuItem_Click, so it keeps the last click's Tag until the next click and is
        /// null before any click.
        /// </summary>
        public string ClickedMenuItemTag { get; private set; }

        public string ClickedMenuItemText { get; private set; }

        public bool CloseButtonVisible
        {
            get
            {
                return this.CloseTabButton.Visible;
            }
            set
            {
                this.CloseTabButton.Visible = value;
            }
        }

        /// <summary>
        /// Returns the selected page's key, not its caption, or an empty string when no page is
        /// selected. An empty string occurs, for example, after the last tab is removed. RemoveTab
        /// compares this value with the key it is given.
        /// </summary>
        public string SelectedTabName
        {
            get
            {
                return (this.MainTabControl.SelectedTab == null) ? String.Empty : this.MainTabControl.SelectedTab.Name;
            }
        }

        public int TabCount
        {
            get
            {
                return this.MainTabControl.TabPages.Count;
            }
        }

        #endregion ICampaignManagerView Members

        #region Event Handlers

        /// <summary>
        /// Lists are filled on Load, after construction, so the presenter's setters write into
        /// menus that already hold their fixed items.
        /// </summary>
        private void CampaignManager_Load(object sender, EventArgs e)
        {
            this.Presenter.DisplayPlayerCharacters();
            this.Presenter.DisplayMonsters();
        }

        private void CloseTabButton_Click(object sender, EventArgs e)
        {
            this.Presenter.CloseSelectedTab();
        }

        private void MenuItem_Click(object sender, EventArgs e)
        {
            // Every item wired to this handler needs a Tag, because its string becomes
            // ClickedMenuItemTag; the text carries a character's or monster's name.
            this.ClickedMenuItemTag = (sender as ToolStripMenuItem).Tag.ToString();
            this.ClickedMenuItemText = (sender as ToolStripMenuItem).Text;
            // Called only after both properties are set, because the presenter reads them during
            // this call.
            this.Presenter.ProcessMenuItemClick();
        }

        #endregion Event Handlers

        #region Methods

        public void AddPlayerCharacterEditorTab(string characterName)
        {
            // The tab key drops spaces, so "Sir Bob" becomes "CharacterSirBobTab". Names differing
            // only by spaces share one key, so the control goes into the page just added.
            var tabName = String.Format("Character{0}Tab", characterName.Replace(" ", String.Empty));
            this.MainTabControl.TabPages.Add(tabName, characterName);
            var control = new PlayerCharacterControl(characterName, ServiceLocator.PlayerCharacterRepository);
            this.MainTabControl.TabPages[this.MainTabControl.TabPages.Count - 1].Controls.Add(control);
            control.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Keeps a single combat tracker. A second request selects the existing page instead of
        /// adding one, so the key lookup below always finds exactly that page.
        /// </summary>
        public void AddCombatTrackerTab()
        {
            if (this.MainTabControl.TabPages.ContainsKey("CombatTracker"))
            {
                this.MainTabControl.SelectedIndex = this.MainTabControl.TabPages.IndexOfKey("CombatTracker");
                return;
            }
            this.MainTabControl.TabPages.Add("CombatTracker", "Combat Tracker");
            var control = new CombatEncounterControl(ServiceLocator.PlayerCharacterRepository, ServiceLocator.MonsterRepository);
            this.MainTabControl.TabPages["CombatTracker"].Controls.Add(control);
            control.Dock = DockStyle.Fill;
        }

        public void AddMonsterEditorTab(string monsterName)
        {
            // The key starts with "Monster_", so closing the tab reloads the Monsters menu. An
            // empty name is a new monster. A key can repeat, so the control goes into the page just
            // added.
            var tabName = String.Format("Monster_{0}", monsterName.Replace(" ", String.Empty));
            // The caption falls back to "New Monster" for an empty name, while the key becomes
            // just "Monster_".
            this.MainTabControl.TabPages.Add(tabName, String.IsNullOrEmpty(monsterName) ? "New Monster" : monsterName);
            var control = new MonsterControl(monsterName, ServiceLocator.MonsterRepository);
            this.MainTabControl.TabPages[this.MainTabControl.TabPages.Count - 1].Controls.Add(control);
            control.Dock = DockStyle.Fill;
        }

        public string MonsterToImport()
        {
            // Opens a modal prompt with an empty default and hands back whatever string the picker
            // returns.
            return ModalStringPicker.GetString("Import Monster", "Enter the name of the monster to import:", String.Empty, 400);
        }

        public void Alert(string message)
        {
            // The form is passed as owner so the box stays over it, and the form's title becomes
            // the caption.
            MessageBox.Show(this, message, this.Text);
        }

        /// <summary>
        /// Replaces the name entries after the menu's fixed items. Name drops spaces but Tag keeps
        /// them; the presenter reads the Tag's prefix and takes the name from the Text.
        /// </summary>
        private void ListNamesInMenu(ToolStripMenuItem menu, int fixedItems, string prefix, string[] names)
        {
            // Repeatedly removing at index fixedItems trims the tail. For example, Monsters with 3
            // fixed items and 5 listed names has 8 items, and five removals at index 3 leave 3.
            while (menu.DropDownItems.Count > fixedItems)
            {
                menu.DropDownItems.RemoveAt(fixedItems);
            }
            foreach (string name in names)
            {
                ToolStripMenuItem menuItem;
                menu.DropDownItems.Add(menuItem = new ToolStripMenuItem(name));
                // For "Sir Bob" under Monsters, Name becomes "Monster_SirBob" and Tag becomes
                // "Monster_Sir Bob".
                menuItem.Name = String.Format("{0}_{1}", prefix, name.Replace(" ", String.Empty));
                menuItem.Tag = String.Format("{0}_{1}", prefix, name);
                menuItem.Click += new EventHandler(this.MenuItem_Click);
            }
        }

        /// <summary>
        /// Assigned once in the constructor and used by every event handler.
        /// </summary>
        private CampaignManagerPresenter Presenter { get; set; }

        public void RemoveTab(string tabName)
        {
            // Unknown or empty keys are ignored. Of the pages sharing the key, the selected one is
            // removed, and disposed with the control it hosts.
            if (this.MainTabControl.TabPages.ContainsKey(tabName))
            {
                // TabPages[key] returns the first page with that key, so the selected page is
                // preferred when it shares the key.
                TabPage tabPage = (this.SelectedTabName == tabName) ? this.MainTabControl.SelectedTab : this.MainTabControl.TabPages[tabName];
                this.MainTabControl.TabPages.Remove(tabPage);
                tabPage.Dispose();
            }
        }

        #endregion Methods

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus whose fixed items the rest of the class counts on. Characters holds 2
        /// items, "Import..." and a separator, and Monsters holds 3. These counts match
        /// ListNamesInMenu's fixedItems and the Skip(2) in CharacterNames. Each item wired to
        /// MenuItem_Click here has a Tag. The Races, Classes, Feats, Skills, Rituals and Equipment
        /// menus start hidden, and their items have no Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CampaignManager));
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.CampaignMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.NewEncounterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CharactersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.NewCharacterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CharacterSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.MonstersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.NewMonsterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportMonsterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MonsterSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.RacesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.NewRaceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RaceSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.ClassesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.NewClassMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ClassSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.FeatsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.EditFeatsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SkillsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.EditSkillsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RitualsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.EditRitualsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.equipmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseTabButton = new System.Windows.Forms.Button();
            this.MainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point(0, 24);
            this.MainTabControl.Multiline = true;
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(1232, 889);
            this.MainTabControl.TabIndex = 1;
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CampaignMenu,
            this.HelpMenu,
            this.CharactersMenu,
            this.MonstersMenu,
            this.RacesMenu,
            this.ClassesMenu,
            this.FeatsMenu,
            this.SkillsMenu,
            this.RitualsMenu,
            this.equipmentToolStripMenuItem});
            this.MainMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(1232, 24);
            this.MainMenu.TabIndex = 2;
            this.MainMenu.Text = "menuStrip1";
            // 
            // CampaignMenu
            // 
            this.CampaignMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewEncounterMenu});
            this.CampaignMenu.Name = "CampaignMenu";
            this.CampaignMenu.Size = new System.Drawing.Size(66, 20);
            this.CampaignMenu.Text = "Campaign";
            // 
            // NewEncounterMenu
            // 
            this.NewEncounterMenu.Name = "NewEncounterMenu";
            this.NewEncounterMenu.Size = new System.Drawing.Size(185, 22);
            this.NewEncounterMenu.Tag = "CombatTracker";
            this.NewEncounterMenu.Text = "Start New Encounter";
            this.NewEncounterMenu.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutMenu});
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.Size = new System.Drawing.Size(40, 20);
            this.HelpMenu.Text = "Help";
            // 
            // AboutMenu
            // 
            this.AboutMenu.Name = "AboutMenu";
            this.AboutMenu.Size = new System.Drawing.Size(114, 22);
            this.AboutMenu.Text = "About";
            // 
            // CharactersMenu
            // 
            this.CharactersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewCharacterMenu,
            this.CharacterSeperator});
            this.CharactersMenu.Name = "CharactersMenu";
            this.CharactersMenu.Size = new System.Drawing.Size(72, 20);
            this.CharactersMenu.Text = "Characters";
            // 
            // NewCharacterMenu
            // 
            this.NewCharacterMenu.Name = "NewCharacterMenu";
            this.NewCharacterMenu.Size = new System.Drawing.Size(118, 22);
            this.NewCharacterMenu.Tag = "ImportPlayerCharacter";
            this.NewCharacterMenu.Text = "Import...";
            this.NewCharacterMenu.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // CharacterSeperator
            // 
            this.CharacterSeperator.Name = "CharacterSeperator";
            this.CharacterSeperator.Size = new System.Drawing.Size(115, 6);
            // 
            // MonstersMenu
            // 
            this.MonstersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewMonsterMenu,
            this.ImportMonsterMenu,
            this.MonsterSeperator});
            this.MonstersMenu.Name = "MonstersMenu";
            this.MonstersMenu.Size = new System.Drawing.Size(65, 20);
            this.MonstersMenu.Text = "Monsters";
            // 
            // NewMonsterMenu
            // 
            this.NewMonsterMenu.Name = "NewMonsterMenu";
            this.NewMonsterMenu.Size = new System.Drawing.Size(118, 22);
            this.NewMonsterMenu.Tag = "NewMonster";
            this.NewMonsterMenu.Text = "New...";
            this.NewMonsterMenu.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // ImportMonsterMenu
            // 
            this.ImportMonsterMenu.Name = "ImportMonsterMenu";
            this.ImportMonsterMenu.Size = new System.Drawing.Size(118, 22);
            this.ImportMonsterMenu.Tag = "ImportMonster";
            this.ImportMonsterMenu.Text = "Import...";
            this.ImportMonsterMenu.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MonsterSeperator
            // 
            this.MonsterSeperator.Name = "MonsterSeperator";
            this.MonsterSeperator.Size = new System.Drawing.Size(115, 6);
            // 
            // RacesMenu
            // 
            this.RacesMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewRaceMenu,
            this.RaceSeperator});
            this.RacesMenu.Name = "RacesMenu";
            this.RacesMenu.Size = new System.Drawing.Size(48, 20);
            this.RacesMenu.Text = "Races";
            this.RacesMenu.Visible = false;
            // 
            // NewRaceMenu
            // 
            this.NewRaceMenu.Name = "NewRaceMenu";
            this.NewRaceMenu.Size = new System.Drawing.Size(118, 22);
            this.NewRaceMenu.Text = "New...";
            // 
            // RaceSeperator
            // 
            this.RaceSeperator.Name = "RaceSeperator";
            this.RaceSeperator.Size = new System.Drawing.Size(115, 6);
            // 
            // ClassesMenu
            // 
            this.ClassesMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewClassMenu,
            this.ClassSeperator});
            this.ClassesMenu.Name = "ClassesMenu";
            this.ClassesMenu.Size = new System.Drawing.Size(55, 20);
            this.ClassesMenu.Text = "Classes";
            this.ClassesMenu.Visible = false;
            // 
            // NewClassMenu
            // 
            this.NewClassMenu.Name = "NewClassMenu";
            this.NewClassMenu.Size = new System.Drawing.Size(118, 22);
            this.NewClassMenu.Text = "New...";
            // 
            // ClassSeperator
            // 
            this.ClassSeperator.Name = "ClassSeperator";
            this.ClassSeperator.Size = new System.Drawing.Size(115, 6);
            // 
            // FeatsMenu
            // 
            this.FeatsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditFeatsMenu});
            this.FeatsMenu.Name = "FeatsMenu";
            this.FeatsMenu.Size = new System.Drawing.Size(46, 20);
            this.FeatsMenu.Text = "Feats";
            this.FeatsMenu.Visible = false;
            // 
            // EditFeatsMenu
            // 
            this.EditFeatsMenu.Name = "EditFeatsMenu";
            this.EditFeatsMenu.Size = new System.Drawing.Size(115, 22);
            this.EditFeatsMenu.Text = "Edit...";
            // 
            // SkillsMenu
            // 
            this.SkillsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditSkillsMenu});
            this.SkillsMenu.Name = "SkillsMenu";
            this.SkillsMenu.Size = new System.Drawing.Size(41, 20);
            this.SkillsMenu.Text = "Skills";
            this.SkillsMenu.Visible = false;
            // 
            // EditSkillsMenu
            // 
            this.EditSkillsMenu.Name = "EditSkillsMenu";
            this.EditSkillsMenu.Size = new System.Drawing.Size(115, 22);
            this.EditSkillsMenu.Text = "Edit...";
            // 
            // RitualsMenu
            // 
            this.RitualsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditRitualsMenu});
            this.RitualsMenu.Name = "RitualsMenu";
            this.RitualsMenu.Size = new System.Drawing.Size(51, 20);
            this.RitualsMenu.Text = "Rituals";
            this.RitualsMenu.Visible = false;
            // 
            // EditRitualsMenu
            // 
            this.EditRitualsMenu.Name = "EditRitualsMenu";
            this.EditRitualsMenu.Size = new System.Drawing.Size(115, 22);
            this.EditRitualsMenu.Text = "Edit...";
            // 
            // equipmentToolStripMenuItem
            // 
            this.equipmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem});
            this.equipmentToolStripMenuItem.Name = "equipmentToolStripMenuItem";
            this.equipmentToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.equipmentToolStripMenuItem.Text = "Equipment";
            this.equipmentToolStripMenuItem.Visible = false;
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.editToolStripMenuItem.Text = "Edit...";
            // 
            // CloseTabButton
            // 
            this.CloseTabButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseTabButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CloseTabButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloseTabButton.Location = new System.Drawing.Point(1214, 26);
            this.CloseTabButton.Name = "CloseTabButton";
            this.CloseTabButton.Size = new System.Drawing.Size(16, 16);
            this.CloseTabButton.TabIndex = 3;
            this.CloseTabButton.Text = "X";
            this.CloseTabButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CloseTabButton.UseVisualStyleBackColor = true;
            this.CloseTabButton.Click += new System.EventHandler(this.CloseTabButton_Click);
            // 
            // CampaignManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1232, 913);
            this.Controls.Add(this.CloseTabButton);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.MainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.Name = "CampaignManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dungeons & Dragons 4e Campaign Manager ";
            this.Load += new System.EventHandler(this.CampaignManager_Load);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code
    }
}
