/*
 * Shows one saved player character as an editable sheet and saves it again, with a presenter doing
 * all loading, computing and saving. The constructor builds the controls and a
 * PlayerCharacterPresenter that holds this control as its view, the character name and the
 * repository, then asks it to fill the sheet. The interface region maps each view property
 * straight onto one control. Properties with both getter and setter are inputs the presenter can
 * read back on save. Setter-only properties are outputs the presenter writes but can never read
 * through the view. The save button hands control back to the same presenter, which reads the
 * current inputs through those getters.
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
    /// Character sheet tab: shows a saved player character and saves the edits.
    /// </summary>
    public partial class PlayerCharacterControl : UserControl, IPlayerCharacterView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="playerCharacterName">name of the character to show</param>
        /// <param name="playerCharacterRepository">player character repository object to use</param>
        public PlayerCharacterControl(string playerCharacterName, IPlayerCharacterRepository playerCharacterRepository)
        {
            InitializeComponent();

            // The presenter is created after InitializeComponent, because it writes straight into
            // the controls through this view's setters.
            Presenter = new PlayerCharacterPresenter(playerCharacterName, this, playerCharacterRepository);
            // Filling the sheet happens inside the constructor, so the control is fully populated
            // before anyone can show it, and any exception thrown while displaying leaves the
            // constructor and the control is never created.
            Presenter.DisplayPlayerCharacter();
        }

        /// <summary>
        /// Private and set only in the constructor, so the display call and every later save go
        /// through the same presenter and the same character name it was given.
        /// </summary>
        PlayerCharacterPresenter Presenter { get; set; }

        /// <summary>
        /// The only user action handled here; edits made in the input controls stay in the controls
        /// until this click asks the presenter to persist them.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The presenter can only read values through this view's getters, so setter-only
            // outputs such as defenses, skill totals or Level are never read back from the sheet
            // on save.
            Presenter.SavePlayerCharacter();
        }

        #region IPlayerCharacterView Interface
        /// <summary>
        /// Ability modifiers are setter-only strings: the presenter computes and formats them, and
        /// the textboxes just show what arrives, so editing these boxes has no effect on what gets
        /// saved.
        /// </summary>
        public string AbilitiesCharismaModifier { set { AbilitiesCharismaModifierTextbox.Text = value; } }
        public string AbilitiesConstitutionModifier { set { AbilitiesConstitutionModifierTextbox.Text = value; } }
        public string AbilitiesDexterityModifier { set { AbilitiesDexterityModifierTextbox.Text = value; } }
        public string AbilitiesIntelligenceModifier { set { AbilitiesIntelligenceModifierTextbox.Text = value; } }
        public string AbilitiesStrengthModifier { set { AbilitiesStrengthModifierTextbox.Text = value; } }
        public string AbilitiesWisdomModifier { set { AbilitiesWisdomModifierTextbox.Text = value; } }
        /// <summary>
        /// Each skill follows the same pattern: a setter-only string for the total, a setter-only
        /// string for the ability modifier part, and two read-write inputs, the misc bonus and the
        /// training checkbox, that the presenter reads to compute the total.
        /// </summary>
        public string Acrobatics { set { AcrobaticsTextbox.Text = value; } }
        public string AcrobaticsAbilityModifier { set { AcrobaticsAbilityModifierTextbox.Text = value; } }
        /// <summary>
        /// NumericUpDown holds a decimal, and Convert.ToInt32 rounds to the nearest integer with
        /// halves going to even, so 2.5 becomes 2 and 3.5 becomes 4. The setter converts the int to
        /// decimal, and NumericUpDown throws ArgumentOutOfRangeException when the value lies
        /// outside the control's Minimum and Maximum, so every numeric setter in this region
        /// depends on the designer's limits fitting the stored data.
        /// </summary>
        public int AcrobaticsMiscBonus { get { return Convert.ToInt32(AcrobaticsMiscBonusNumeric.Value); } set { AcrobaticsMiscBonusNumeric.Value = value; } }
        /// <summary>
        /// Training state round-trips through the checkbox's Checked flag, so the presenter reads
        /// exactly what the user ticked.
        /// </summary>
        public bool AcrobaticsTraining { get { return AcrobaticsTrainingCheckbox.Checked; } set { AcrobaticsTrainingCheckbox.Checked = value; } }
        /// <summary>
        /// With a range of 0 to 100 on this control, setting Age to 120 would throw during display
        /// rather than clamp.
        /// </summary>
        public int Age { get { return Convert.ToInt32(AgeNumeric.Value); } set { AgeNumeric.Value = value; } }
        /// <summary>
        /// The getter unboxes SelectedItem to the enum, so it needs an Alignment item to be
        /// selected; with nothing selected the cast of null fails. The setter selects the entry
        /// equal to the given enum value, which only matches if the combo's items are Alignment
        /// values.
        /// </summary>
        public Alignment Alignment { get { return (Alignment)AlignmentCombo.SelectedItem; } set { AlignmentCombo.SelectedItem = value; } }
        public string Arcana { set { ArcanaTextbox.Text = value; } }
        public string ArcanaAbilityModifier { set { ArcanaAbilityModifierTextbox.Text = value; } }
        public int ArcanaMiscBonus { get { return Convert.ToInt32(ArcanaMiscBonusNumeric.Value); } set { ArcanaMiscBonusNumeric.Value = value; } }
        public bool ArcanaTraining { get { return ArcanaTrainingCheckbox.Checked; } set { ArcanaTrainingCheckbox.Checked = value; } }
        /// <summary>
        /// Only the single armor check penalty is an input; the per-skill penalty boxes further
        /// down are setter-only displays the presenter fills in.
        /// </summary>
        public int ArmorCheckPenalty { get { return Convert.ToInt32(ArmorCheckPenaltyNumeric.Value); } set { ArmorCheckPenaltyNumeric.Value = value; } }
        /// <summary>
        /// Setter-only ints are shown with ToString, so the textbox gets the plain number, for
        /// example -1 or 12, and nothing parses it back.
        /// </summary>
        public int ArmorClassAbilityBonus { set { ArmorClassAbilityBonusTextbox.Text = value.ToString(); } }
        public int ArmorClassDefense { set { ArmorClassDefenseTextbox.Text = value.ToString(); } }
        public int ArmorClassItemBonus { get { return Convert.ToInt32(ArmorClassItemBonusNumeric.Value); } set { ArmorClassItemBonusNumeric.Value = value; } }
        public int ArmorClassMiscBonus { get { return Convert.ToInt32(ArmorClassMiscBonusNumeric.Value); } set { ArmorClassMiscBonusNumeric.Value = value; } }
        /// <summary>
        /// A plain checkbox input read back on save; what it feeds into is decided by the
        /// presenter.
        /// </summary>
        public bool ArmorIsHeavy { get { return ArmorIsHeavyCheckbox.Checked; } set { ArmorIsHeavyCheckbox.Checked = value; } }
        public string Athletics { set { AthleticsTextbox.Text = value; } }
        public string AthleticsAbilityModifier { set { AthleticsAbilityModifierTextbox.Text = value; } }
        /// <summary>
        /// Only four skills in this view carry a separate armor check penalty display: Athletics,
        /// Endurance, Stealth and Thievery.
        /// </summary>
        public string AthleticsArmorCheckPenalty { set { AthleticsArmorCheckPenaltyTextbox.Text = value; } }
        public int AthleticsMiscBonus { get { return Convert.ToInt32(AthleticsMiscBonusNumeric.Value); } set { AthleticsMiscBonusNumeric.Value = value; } }
        public bool AthleticsTraining { get { return AthleticsTrainingCheckbox.Checked; } set { AthleticsTrainingCheckbox.Checked = value; } }
        /// <summary>
        /// Free-text fields such as the power lists round-trip the textbox Text unchanged, so
        /// whatever the user types, including line breaks if the box allows them, is what the
        /// presenter reads.
        /// </summary>
        public string AtWillPowers { get { return AtWillPowersTextbox.Text; } set { AtWillPowersTextbox.Text = value; } }
        public string Bluff { set { BluffTextbox.Text = value; } }
        public string BluffAbilityModifier { set { BluffAbilityModifierTextbox.Text = value; } }
        public int BluffMiscBonus { get { return Convert.ToInt32(BluffMiscBonusNumeric.Value); } set { BluffMiscBonusNumeric.Value = value; } }
        public bool BluffTraining { get { return BluffTrainingCheckbox.Checked; } set { BluffTrainingCheckbox.Checked = value; } }
        public string CharacterHeight { get { return CharacterHeightTextbox.Text; } set { CharacterHeightTextbox.Text = value; } }
        /// <summary>
        /// Shown as a finished number computed by the presenter; there is no input on the sheet for
        /// it, only the underlying ability score.
        /// </summary>
        public int CharismaModifierPlusHalfLevel { set { CharismaModifierPlusHalfLevelTextbox.Text = value.ToString(); } }
        /// <summary>
        /// The ability scores are the numeric inputs from which the presenter derives the modifier
        /// and modifier-plus-half-level displays.
        /// </summary>
        public int CharismaScore { get { return Convert.ToInt32(CharismaScoreNumeric.Value); } set { CharismaScoreNumeric.Value = value; } }
        public string ClassName { get { return ClassNameTextbox.Text; } set { ClassNameTextbox.Text = value; } }
        public string Conditions { get { return ConditionsTextbox.Text; } set { ConditionsTextbox.Text = value; } }
        public int ConstitutionModifierPlusHalfLevel { set { ConstitutionModifierPlusHalfLevelTextbox.Text = value.ToString(); } }
        public int ConstitutionScore { get { return Convert.ToInt32(ConstitutionScoreNumeric.Value); } set { ConstitutionScoreNumeric.Value = value; } }
        /// <summary>
        /// Current healing surges and current hit points are editable inputs, separate from the
        /// setter-only HealingSurges and HitPoints totals the presenter computes.
        /// </summary>
        public int CurrentHealingSurges { get { return Convert.ToInt32(CurrentHealingSurgesNumeric.Value); } set { CurrentHealingSurgesNumeric.Value = value; } }
        public int CurrentHitPoints { get { return Convert.ToInt32(CurrentHitPointsNumeric.Value); } set { CurrentHitPointsNumeric.Value = value; } }
        public string DailyPowers { get { return DailyPowersTextbox.Text; } set { DailyPowersTextbox.Text = value; } }
        public string Deity { get { return DeityTextbox.Text; } set { DeityTextbox.Text = value; } }
        public int DexterityModifierPlusHalfLevel { set { DexterityModifierPlusHalfLevelTextbox.Text = value.ToString(); } }
        public int DexterityScore { get { return Convert.ToInt32(DexterityScoreNumeric.Value); } set { DexterityScoreNumeric.Value = value; } }
        public string Diplomacy { set { DiplomacyTextbox.Text = value; } }
        public string DiplomacyAbilityModifier { set { DiplomacyAbilityModifierTextbox.Text = value; } }
        public int DiplomacyMiscBonus { get { return Convert.ToInt32(DiplomacyMiscBonusNumeric.Value); } set { DiplomacyMiscBonusNumeric.Value = value; } }
        public bool DiplomacyTraining { get { return DiplomacyTrainingCheckbox.Checked; } set { DiplomacyTrainingCheckbox.Checked = value; } }
        public string Dungeoneering { set { DungeoneeringTextbox.Text = value; } }
        public string DungeoneeringAbilityModifier { set { DungeoneeringAbilityModifierTextbox.Text = value; } }
        public int DungeoneeringMiscBonus { get { return Convert.ToInt32(DungeoneeringMiscBonusNumeric.Value); } set { DungeoneeringMiscBonusNumeric.Value = value; } }
        public bool DungeoneeringTraining { get { return DungeoneeringTrainingCheckbox.Checked; } set { DungeoneeringTrainingCheckbox.Checked = value; } }
        public string EncounterPowers { get { return EncounterPowersTextbox.Text; } set { EncounterPowersTextbox.Text = value; } }
        public string Endurance { set { EnduranceTextbox.Text = value; } }
        public string EnduranceAbilityModifier { set { EnduranceAbilityModifierTextbox.Text = value; } }
        public string EnduranceArmorCheckPenalty { set { EnduranceArmorCheckPenaltyTextbox.Text = value; } }
        public int EnduranceMiscBonus { get { return Convert.ToInt32(EnduranceMiscBonusNumeric.Value); } set { EnduranceMiscBonusNumeric.Value = value; } }
        public bool EnduranceTraining { get { return EnduranceTrainingCheckbox.Checked; } set { EnduranceTrainingCheckbox.Checked = value; } }
        public string EpicDestiny { get { return EpicDestinyTextbox.Text; } set { EpicDestinyTextbox.Text = value; } }
        public int ExperiencePoints { get { return Convert.ToInt32(ExperiencePointsNumeric.Value); } set { ExperiencePointsNumeric.Value = value; } }
        public string Feats { get { return FeatsTextbox.Text; } set { FeatsTextbox.Text = value; } }
        public int FortitudeAbilityBonus { set { FortitudeAbilityBonusTextbox.Text = value.ToString(); } }
        public int FortitudeClassBonus { get { return Convert.ToInt32(FortitudeClassBonusNumeric.Value); } set { FortitudeClassBonusNumeric.Value = value; } }
        public int FortitudeDefense { set { FortitudeDefenseTextbox.Text = value.ToString(); } }
        public int FortitudeItemBonus { get { return Convert.ToInt32(FortitudeItemBonusNumeric.Value); } set { FortitudeItemBonusNumeric.Value = value; } }
        public int FortitudeMiscBonus { get { return Convert.ToInt32(FortitudeMiscBonusNumeric.Value); } set { FortitudeMiscBonusNumeric.Value = value; } }
        /// <summary>
        /// Same unboxing rule as Alignment: the selected item must be a Gender value for the getter
        /// to succeed.
        /// </summary>
        public Gender Gender { get { return (Gender)GenderCombo.SelectedItem; } set { GenderCombo.SelectedItem = value; } }
        public string Heal { set { HealTextbox.Text = value; } }
        public string HealAbilityModifier { set { HealAbilityModifierTextbox.Text = value; } }
        /// <summary>
        /// The surge total is output only; the class, feat and misc bonus inputs below are the
        /// parts the user can change.
        /// </summary>
        public int HealingSurges { set { HealingSurgesTextbox.Text = value.ToString(); } }
        public int HealingSurgesClassBonus { get { return Convert.ToInt32(HealingSurgesClassBonusNumeric.Value); } set { HealingSurgesClassBonusNumeric.Value = value; } }
        public int HealingSurgesFeatBonus { get { return Convert.ToInt32(HealingSurgesFeatBonusNumeric.Value); } set { HealingSurgesFeatBonusNumeric.Value = value; } }
        public int HealingSurgesMiscBonus { get { return Convert.ToInt32(HealingSurgesMiscBonusNumeric.Value); } set { HealingSurgesMiscBonusNumeric.Value = value; } }
        /// <summary>
        /// Surge value and its default are both setter-only outputs; only the misc bonus next to
        /// them is an input.
        /// </summary>
        public int HealingSurgeValue { set { HealingSurgeValueTextbox.Text = value.ToString(); } }
        public int HealingSurgeValueDefault { set { HealingSurgeValueDefaultTextbox.Text = value.ToString(); } }
        public int HealingSurgeValueMiscBonus { get { return Convert.ToInt32(HealingSurgeValueMiscBonusNumeric.Value); } set { HealingSurgeValueMiscBonusNumeric.Value = value; } }
        /// <summary>
        /// The Heal skill's inputs are named HealSkillMiscBonus and HealSkillTraining while its
        /// displays are Heal and HealAbilityModifier; the pattern is otherwise the same as the
        /// other skills.
        /// </summary>
        public int HealSkillMiscBonus { get { return Convert.ToInt32(HealSkillMiscBonusNumeric.Value); } set { HealSkillMiscBonusNumeric.Value = value; } }
        public bool HealSkillTraining { get { return HealSkillTrainingCheckbox.Checked; } set { HealSkillTrainingCheckbox.Checked = value; } }
        public string History { set { HistoryTextbox.Text = value; } }
        public string HistoryAbilityModifier { set { HistoryAbilityModifierTextbox.Text = value; } }
        public int HistoryMiscBonus { get { return Convert.ToInt32(HistoryMiscBonusNumeric.Value); } set { HistoryMiscBonusNumeric.Value = value; } }
        public bool HistoryTraining { get { return HistoryTrainingCheckbox.Checked; } set { HistoryTrainingCheckbox.Checked = value; } }
        /// <summary>
        /// The two directions use different combo members: the setter selects the matching item,
        /// while the getter returns the combo's Text, so the value read back is whatever text the
        /// box currently shows.
        /// </summary>
        public string HitPointProgression { get { return HitPointProgressionCombo.Text; } set { HitPointProgressionCombo.SelectedItem = value; } }
        /// <summary>
        /// Maximum hit points are output only; MiscHitPoints and HitPointProgression are the inputs
        /// on this part of the sheet.
        /// </summary>
        public int HitPoints { set { HitPointsTextbox.Text = value.ToString(); } }
        /// <summary>
        /// Initiative shows a total and its base as outputs, with only the misc bonus editable.
        /// </summary>
        public int InitiativeModifier { set { InitiativeModifierTextbox.Text = value.ToString(); } }
        public int InitiativeModifierBase { set { InitiativeModifierBaseTextbox.Text = value.ToString(); } }
        public int InitiativeModifierMiscBonus { get { return Convert.ToInt32(InitiativeModifierMiscBonusNumeric.Value); } set { InitiativeModifierMiscBonusNumeric.Value = value; } }
        public string Insight { set { InsightTextbox.Text = value; } }
        public string InsightAbilityModifier { set { InsightAbilityModifierTextbox.Text = value; } }
        public int InsightMiscBonus { get { return Convert.ToInt32(InsightMiscBonusNumeric.Value); } set { InsightMiscBonusNumeric.Value = value; } }
        public bool InsightTraining { get { return InsightTrainingCheckbox.Checked; } set { InsightTrainingCheckbox.Checked = value; } }
        public int IntelligenceModifierPlusHalfLevel { set { IntelligenceModifierPlusHalfLevelTextbox.Text = value.ToString(); } }
        public int IntelligenceScore { get { return Convert.ToInt32(IntelligenceScoreNumeric.Value); } set { IntelligenceScoreNumeric.Value = value; } }
        public string Intimidate { set { IntimidateTextbox.Text = value; } }
        public string IntimidateAbilityModifier { set { IntimidateAbilityModifierTextbox.Text = value; } }
        public int IntimidateMiscBonus { get { return Convert.ToInt32(IntimidateMiscBonusNumeric.Value); } set { IntimidateMiscBonusNumeric.Value = value; } }
        public bool IntimidateTraining { get { return IntimidateTrainingCheckbox.Checked; } set { IntimidateTrainingCheckbox.Checked = value; } }
        public string Languages { get { return LanguagesTextbox.Text; } set { LanguagesTextbox.Text = value; } }
        /// <summary>
        /// Level is setter-only, so the presenter cannot take a level from this view;
        /// ExperiencePoints is the editable number in this area.
        /// </summary>
        public int Level { set { LevelTextbox.Text = value.ToString(); } }
        public int MiscHitPoints { get { return Convert.ToInt32(MiscHitPointsNumeric.Value); } set { MiscHitPointsNumeric.Value = value; } }
        public string Nature { set { NatureTextbox.Text = value; } }
        public string NatureAbilityModifier { set { NatureAbilityModifierTextbox.Text = value; } }
        public int NatureMiscBonus { get { return Convert.ToInt32(NatureMiscBonusNumeric.Value); } set { NatureMiscBonusNumeric.Value = value; } }
        public bool NatureTraining { get { return NatureTrainingCheckbox.Checked; } set { NatureTrainingCheckbox.Checked = value; } }
        public string ParagonPath { get { return ParagonPathTextbox.Text; } set { ParagonPathTextbox.Text = value; } }
        public string Perception { set { PerceptionTextbox.Text = value; } }
        public string PerceptionAbilityModifier { set { PerceptionAbilityModifierTextbox.Text = value; } }
        public int PerceptionMiscBonus { get { return Convert.ToInt32(PerceptionMiscBonusNumeric.Value); } set { PerceptionMiscBonusNumeric.Value = value; } }
        public bool PerceptionTraining { get { return PerceptionTrainingCheckbox.Checked; } set { PerceptionTrainingCheckbox.Checked = value; } }
        /// <summary>
        /// The name is setter-only, so it can't be changed through the sheet; the name used for
        /// loading and saving is the one passed to the constructor.
        /// </summary>
        public string PlayerCharacterName { set { PlayerCharacterNameTextbox.Text = value; } }
        /// <summary>
        /// Like the other enum combos, reading requires a CreatureSize item to be selected.
        /// </summary>
        public CreatureSize PlayerCharacterSize { get { return (CreatureSize)PlayerCharacterSizeCombo.SelectedItem; } set { PlayerCharacterSizeCombo.SelectedItem = value; } }
        public string RaceName { get { return RaceNameTextbox.Text; } set { RaceNameTextbox.Text = value; } }
        public int ReflexAbilityBonus { set { ReflexAbilityBonusTextbox.Text = value.ToString(); } }
        public int ReflexClassBonus { get { return Convert.ToInt32(ReflexClassBonusNumeric.Value); } set { ReflexClassBonusNumeric.Value = value; } }
        public int ReflexDefense { set { ReflexDefenseTextbox.Text = value.ToString(); } }
        public int ReflexItemBonus { get { return Convert.ToInt32(ReflexItemBonusNumeric.Value); } set { ReflexItemBonusNumeric.Value = value; } }
        public int ReflexMiscBonus { get { return Convert.ToInt32(ReflexMiscBonusNumeric.Value); } set { ReflexMiscBonusNumeric.Value = value; } }
        public string Religion { set { ReligionTextbox.Text = value; } }
        public string ReligionAbilityModifier { set { ReligionAbilityModifierTextbox.Text = value; } }
        public int ReligionMiscBonus { get { return Convert.ToInt32(ReligionMiscBonusNumeric.Value); } set { ReligionMiscBonusNumeric.Value = value; } }
        public bool ReligionTraining { get { return ReligionTrainingCheckbox.Checked; } set { ReligionTrainingCheckbox.Checked = value; } }
        public string Rituals { get { return RitualsTextbox.Text; } set { RitualsTextbox.Text = value; } }
        /// <summary>
        /// The four senses values are setter-only outputs; only SensesSpecial below is editable
        /// free text.
        /// </summary>
        public int SensesInsight { set { SensesInsightTextbox.Text = value.ToString(); } }
        public int SensesPassiveInsight { set { SensesPassiveInsightTextbox.Text = value.ToString(); } }
        public int SensesPassivePerception { set { SensesPassivePerceptionTextbox.Text = value.ToString(); } }
        public int SensesPerception { set { SensesPerceptionTextbox.Text = value.ToString(); } }
        public string SensesSpecial { get { return SensesSpecialTextbox.Text; } set { SensesSpecialTextbox.Text = value; } }
        public string SpecialFeatures { get { return SpecialFeaturesTextbox.Text; } set { SpecialFeaturesTextbox.Text = value; } }
        public string Stealth { set { StealthTextbox.Text = value; } }
        public string StealthAbilityModifier { set { StealthAbilityModifierTextbox.Text = value; } }
        public string StealthArmorCheckPenalty { set { StealthArmorCheckPenaltyTextbox.Text = value; } }
        public int StealthMiscBonus { get { return Convert.ToInt32(StealthMiscBonusNumeric.Value); } set { StealthMiscBonusNumeric.Value = value; } }
        public bool StealthTraining { get { return StealthTrainingCheckbox.Checked; } set { StealthTrainingCheckbox.Checked = value; } }
        public string Streetwise { set { StreetwiseTextbox.Text = value; } }
        public string StreetwiseAbilityModifier { set { StreetwiseAbilityModifierTextbox.Text = value; } }
        public int StreetwiseMiscBonus { get { return Convert.ToInt32(StreetwiseMiscBonusNumeric.Value); } set { StreetwiseMiscBonusNumeric.Value = value; } }
        public bool StreetwiseTraining { get { return StreetwiseTrainingCheckbox.Checked; } set { StreetwiseTrainingCheckbox.Checked = value; } }
        public int StrengthModifierPlusHalfLevel { set { StrengthModifierPlusHalfLevelTextbox.Text = value.ToString(); } }
        public int StrengthScore { get { return Convert.ToInt32(StrengthScoreNumeric.Value); } set { StrengthScoreNumeric.Value = value; } }
        /// <summary>
        /// Setter-only like the other defense outputs, so it shows a number the presenter derives
        /// rather than one the user enters.
        /// </summary>
        public int TenPlusHalfLevel { set { TenPlusHalfLevelTextbox.Text = value.ToString(); } }
        public string Thievery { set { ThieveryTextbox.Text = value; } }
        public string ThieveryAbilityModifier { set { ThieveryAbilityModifierTextbox.Text = value; } }
        public string ThieveryArmorCheckPenalty { set { ThieveryArmorCheckPenaltyTextbox.Text = value; } }
        public int ThieveryMiscBonus { get { return Convert.ToInt32(ThieveryMiscBonusNumeric.Value); } set { ThieveryMiscBonusNumeric.Value = value; } }
        public bool ThieveryTraining { get { return ThieveryTrainingCheckbox.Checked; } set { ThieveryTrainingCheckbox.Checked = value; } }
        public string UtilityPowers { get { return UtilityPowersTextbox.Text; } set { UtilityPowersTextbox.Text = value; } }
        /// <summary>
        /// Weight is held as a whole number; any fractional value in the control is rounded by
        /// Convert.ToInt32 as described for the misc bonuses.
        /// </summary>
        public int Weight { get { return Convert.ToInt32(WeightNumeric.Value); } set { WeightNumeric.Value = value; } }
        public int WillpowerAbilityBonus { set { WillpowerAbilityBonusTextbox.Text = value.ToString(); } }
        public int WillpowerClassBonus { get { return Convert.ToInt32(WillpowerClassBonusNumeric.Value); } set { WillpowerClassBonusNumeric.Value = value; } }
        public int WillpowerDefense { set { WillpowerDefenseTextbox.Text = value.ToString(); } }
        public int WillpowerItemBonus { get { return Convert.ToInt32(WillpowerItemBonusNumeric.Value); } set { WillpowerItemBonusNumeric.Value = value; } }
        public int WillpowerMiscBonus { get { return Convert.ToInt32(WillpowerMiscBonusNumeric.Value); } set { WillpowerMiscBonusNumeric.Value = value; } }
        public int WisdomModifierPlusHalfLevel { set { WisdomModifierPlusHalfLevelTextbox.Text = value.ToString(); } }
        public int WisdomScore { get { return Convert.ToInt32(WisdomScoreNumeric.Value); } set { WisdomScoreNumeric.Value = value; } }
        /// <summary>
        /// The speed total is a setter-only string; race, armor, feat and misc speed are the
        /// numeric inputs below it.
        /// </summary>
        public string Speed { set { SpeedTextbox.Text = value; } }
        public int SpeedRace { get { return Convert.ToInt32(SpeedRaceNumeric.Value); } set { SpeedRaceNumeric.Value = value; } }
        public int SpeedArmor { get { return Convert.ToInt32(SpeedArmorNumeric.Value); } set { SpeedArmorNumeric.Value = value; } }
        public int SpeedFeat { get { return Convert.ToInt32(SpeedFeatNumeric.Value); } set { SpeedFeatNumeric.Value = value; } }
        public int SpeedMisc { get { return Convert.ToInt32(SpeedMiscNumeric.Value); } set { SpeedMiscNumeric.Value = value; } }
        /// <summary>
        /// Alternate movement modes round-trip as free text, read back unchanged on save.
        /// </summary>
        public string AlternateMovementModes { get { return AlternateMovementModesTextbox.Text; } set { AlternateMovementModesTextbox.Text = value; } }
        #endregion
    }
}
