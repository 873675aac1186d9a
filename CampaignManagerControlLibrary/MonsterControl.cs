/*
 * Shows one monster's stats as a sheet of controls and saves edits through a MonsterPresenter. The
 * constructor lays out the controls, then hands itself to the presenter, which fills the sheet
 * through the IMonsterView setters. The Save button sends control back to the presenter, and the
 * edited values are open to it through the getters. Each property converts between a control and a
 * plain type: numeric boxes to int, check boxes to bool, combo boxes to the DnD4e enums and text
 * boxes to strings.
 */
using System;
using System.Windows.Forms;
using DnD4e.Enums;
using Presentation;
using Presentation.ViewInterfaces;
using Repositories.Interfaces;

namespace CampaignManagerControlLibrary
{
    /// <summary>
    /// Monster editor tab: shows a saved monster, or an empty one, and saves it under the "save as"
    /// name.
    /// </summary>
    public partial class MonsterControl : UserControl, IMonsterView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="monsterName">name of the monster to show; empty for a new monster</param>
        /// <param name="monsterRepository">monster repository object to use</param>
        public MonsterControl(string monsterName, IMonsterRepository monsterRepository)
        {
            // Wires SaveButton_Click and adds every field, already built by its initializer, to
            // the page.
            InitializeComponent();

            // The presenter is created after InitializeComponent, because it writes straight into
            // the controls through this view's setters.
            Presenter = new MonsterPresenter(monsterName, this, monsterRepository);
            // Runs inside the constructor, so an exception from it escapes the construction of the
            // control.
            Presenter.DisplayMonster();
        }

        /// <summary>
        /// Set once in the constructor and used by the Save handler.
        /// </summary>
        MonsterPresenter Presenter { get; set; }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The click passes nothing to the presenter; the edited values reach it only through
            // this view's getters.
            Presenter.SaveMonster();
        }

        #region IMonsterView Interface
        /// <summary>
        /// Shown as the editor's title, and the name to save under until another is typed.
        /// </summary>
        public string MonsterName { set { MonsterNameLabel.Text = value; SaveAsNameTextbox.Text = value; } }
        /// <summary>
        /// Set-only: the experience box is written for display and never read back; an int shows as
        /// plain digits, e.g. 175 as "175".
        /// </summary>
        public int ExperiencePointValue { set { ExperiencePointValueTextbox.Text = value.ToString(); } }
        /// <summary>
        /// Convert.ToInt32 rounds a decimal to the nearest int with halves going to even (2.5 gives
        /// 2). Setting a Value outside the control's Minimum..Maximum throws
        /// ArgumentOutOfRangeException; the same holds for every numeric property below.
        /// </summary>
        public int ActionPoints { get { return Convert.ToInt32(ActionPointsNumeric.Value); } set { ActionPointsNumeric.Value = value; } }
        public int ArmorClass { get { return Convert.ToInt32(ArmorClassNumeric.Value); } set { ArmorClassNumeric.Value = value; } }
        public string AttackPowers { get { return AttackPowersTextbox.Text; } set { AttackPowersTextbox.Text = value; } }
        public int Charisma { get { return Convert.ToInt32(CharismaNumeric.Value); } set { CharismaNumeric.Value = value; } }
        public int Constitution { get { return Convert.ToInt32(ConstitutionNumeric.Value); } set { ConstitutionNumeric.Value = value; } }
        public int Dexterity { get { return Convert.ToInt32(DexterityNumeric.Value); } set { DexterityNumeric.Value = value; } }
        public bool Elite { get { return EliteCheckbox.Checked; } set { EliteCheckbox.Checked = value; } }
        public string Equipment { get { return EquipmentTextbox.Text; } set { EquipmentTextbox.Text = value; } }
        public int FortitudeDefense { get { return Convert.ToInt32(FortitudeDefenseNumeric.Value); } set { FortitudeDefenseNumeric.Value = value; } }
        public int HitPoints { get { return Convert.ToInt32(HitPointsNumeric.Value); } set { HitPointsNumeric.Value = value; } }
        public int InitiativeModifier { get { return Convert.ToInt32(InitiativeModifierNumeric.Value); } set { InitiativeModifierNumeric.Value = value; } }
        public int Intelligence { get { return Convert.ToInt32(IntelligenceNumeric.Value); } set { IntelligenceNumeric.Value = value; } }
        public string Keywords { get { return KeywordsTextbox.Text; } set { KeywordsTextbox.Text = value; } }
        public bool Leader { get { return LeaderCheckbox.Checked; } set { LeaderCheckbox.Checked = value; } }
        public int Level { get { return Convert.ToInt32(LevelNumeric.Value); } set { LevelNumeric.Value = value; } }
        /// <summary>
        /// Unboxing SelectedItem needs a selection: with none it is null and the cast throws. The
        /// combo items come from Enum.GetValues, so a boxed CreatureSize matches one of them by
        /// value.
        /// </summary>
        public CreatureSize MonsterSize { get { return (CreatureSize)MonsterSizeCombo.SelectedItem; } set { MonsterSizeCombo.SelectedItem = value; } }
        public string Origin { get { return OriginTextbox.Text; } set { OriginTextbox.Text = value; } }
        public int Perception { get { return Convert.ToInt32(PerceptionNumeric.Value); } set { PerceptionNumeric.Value = value; } }
        public int ReflexDefense { get { return Convert.ToInt32(ReflexDefenseNumeric.Value); } set { ReflexDefenseNumeric.Value = value; } }
        /// <summary>
        /// Same rule as MonsterSize, for the MonsterRole items.
        /// </summary>
        public MonsterRole Role { get { return (MonsterRole)RoleCombo.SelectedItem; } set { RoleCombo.SelectedItem = value; } }
        /// <summary>
        /// Get-only: filled by the MonsterName setter and then free for the user to change before
        /// saving.
        /// </summary>
        public string SaveAsName { get { return SaveAsNameTextbox.Text; } }
        public int SavingThrows { get { return Convert.ToInt32(SavingThrowsNumeric.Value); } set { SavingThrowsNumeric.Value = value; } }
        public string Senses { get { return SensesTextbox.Text; } set { SensesTextbox.Text = value; } }
        public string Skills { get { return SkillsTextbox.Text; } set { SkillsTextbox.Text = value; } }
        public bool Solo { get { return SoloCheckbox.Checked; } set { SoloCheckbox.Checked = value; } }
        public string SpecialQualities { get { return SpecialQualitiesTextbox.Text; } set { SpecialQualitiesTextbox.Text = value; } }
        public int Speed { get { return Convert.ToInt32(SpeedNumeric.Value); } set { SpeedNumeric.Value = value; } }
        public string SpeedAdditional { get { return SpeedAdditionalTextbox.Text; } set { SpeedAdditionalTextbox.Text = value; } }
        public int Strength { get { return Convert.ToInt32(StrengthNumeric.Value); } set { StrengthNumeric.Value = value; } }
        public string Tactics { get { return TacticsTextbox.Text; } set { TacticsTextbox.Text = value; } }
        public int WillpowerDefense { get { return Convert.ToInt32(WillpowerDefenseNumeric.Value); } set { WillpowerDefenseNumeric.Value = value; } }
        public int Wisdom { get { return Convert.ToInt32(WisdomNumeric.Value); } set { WisdomNumeric.Value = value; } }
        #endregion
    }
}
