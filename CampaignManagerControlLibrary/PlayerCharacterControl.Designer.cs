#pragma warning disable 1591

namespace CampaignManagerControlLibrary
{
    partial class PlayerCharacterControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the sheet: a page of group boxes, each of label and field rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            this.Page.Controls.Add(this.SaveButton);
            this.Page.SetFlowBreak(this.SaveButton, true);
            var basicsTable = ViewLayout.AddGroup(this.Page, "Basics");
            ViewLayout.AddRow(basicsTable, "Name", this.PlayerCharacterNameTextbox);
            ViewLayout.AddRow(basicsTable, "Level", this.LevelTextbox);
            ViewLayout.AddRow(basicsTable, "Class", this.ClassNameTextbox);
            ViewLayout.AddRow(basicsTable, "Paragon Path", this.ParagonPathTextbox);
            ViewLayout.AddRow(basicsTable, "Epic Destiny", this.EpicDestinyTextbox);
            ViewLayout.AddRow(basicsTable, "Experience Points", this.ExperiencePointsNumeric);
            ViewLayout.AddRow(basicsTable, "Race", this.RaceNameTextbox);
            ViewLayout.AddRow(basicsTable, "Size", this.PlayerCharacterSizeCombo);
            ViewLayout.AddRow(basicsTable, "Age", this.AgeNumeric);
            ViewLayout.AddRow(basicsTable, "Gender", this.GenderCombo);
            ViewLayout.AddRow(basicsTable, "Height", this.CharacterHeightTextbox);
            ViewLayout.AddRow(basicsTable, "Weight", this.WeightNumeric);
            ViewLayout.AddRow(basicsTable, "Alignment", this.AlignmentCombo);
            ViewLayout.AddRow(basicsTable, "Deity", this.DeityTextbox);
            var abilitiesTable = ViewLayout.AddGroup(this.Page, "Abilities", "Score", "Modifier", "Mod + Half Level");
            ViewLayout.AddRow(abilitiesTable, "Strength", this.StrengthScoreNumeric, this.AbilitiesStrengthModifierTextbox, this.StrengthModifierPlusHalfLevelTextbox);
            ViewLayout.AddRow(abilitiesTable, "Constitution", this.ConstitutionScoreNumeric, this.AbilitiesConstitutionModifierTextbox, this.ConstitutionModifierPlusHalfLevelTextbox);
            ViewLayout.AddRow(abilitiesTable, "Dexterity", this.DexterityScoreNumeric, this.AbilitiesDexterityModifierTextbox, this.DexterityModifierPlusHalfLevelTextbox);
            ViewLayout.AddRow(abilitiesTable, "Intelligence", this.IntelligenceScoreNumeric, this.AbilitiesIntelligenceModifierTextbox, this.IntelligenceModifierPlusHalfLevelTextbox);
            ViewLayout.AddRow(abilitiesTable, "Wisdom", this.WisdomScoreNumeric, this.AbilitiesWisdomModifierTextbox, this.WisdomModifierPlusHalfLevelTextbox);
            ViewLayout.AddRow(abilitiesTable, "Charisma", this.CharismaScoreNumeric, this.AbilitiesCharismaModifierTextbox, this.CharismaModifierPlusHalfLevelTextbox);
            var hitPointsAndSurgesTable = ViewLayout.AddGroup(this.Page, "Hit Points and Surges");
            ViewLayout.AddRow(hitPointsAndSurgesTable, "Hit Points", this.HitPointsTextbox);
            ViewLayout.AddRow(hitPointsAndSurgesTable, "Current Hit Points", this.CurrentHitPointsNumeric);
            ViewLayout.AddRow(hitPointsAndSurgesTable, "Hit Point Progression", this.HitPointProgressionCombo);
            ViewLayout.AddRow(hitPointsAndSurgesTable, "Misc Hit Points", this.MiscHitPointsNumeric);
            ViewLayout.AddRow(hitPointsAndSurgesTable, "Healing Surges", this.HealingSurgesTextbox);
            ViewLayout.AddRow(hitPointsAndSurgesTable, "Current Healing Surges", this.CurrentHealingSurgesNumeric);
            ViewLayout.AddRow(hitPointsAndSurgesTable, "Surges Class Bonus", this.HealingSurgesClassBonusNumeric);
            ViewLayout.AddRow(hitPointsAndSurgesTable, "Surges Feat Bonus", this.HealingSurgesFeatBonusNumeric);
            ViewLayout.AddRow(hitPointsAndSurgesTable, "Surges Misc Bonus", this.HealingSurgesMiscBonusNumeric);
            ViewLayout.AddRow(hitPointsAndSurgesTable, "Surge Value", this.HealingSurgeValueTextbox);
            ViewLayout.AddRow(hitPointsAndSurgesTable, "Surge Value Default", this.HealingSurgeValueDefaultTextbox);
            ViewLayout.AddRow(hitPointsAndSurgesTable, "Surge Value Misc Bonus", this.HealingSurgeValueMiscBonusNumeric);
            var defensesTable = ViewLayout.AddGroup(this.Page, "Defenses", "Total", "Ability", "Class", "Armor/Item", "Misc");
            ViewLayout.AddRow(defensesTable, "10 + Half Level", this.TenPlusHalfLevelTextbox);
            ViewLayout.AddRow(defensesTable, "AC", this.ArmorClassDefenseTextbox, this.ArmorClassAbilityBonusTextbox, null, this.ArmorClassItemBonusNumeric, this.ArmorClassMiscBonusNumeric);
            ViewLayout.AddRow(defensesTable, "Fortitude", this.FortitudeDefenseTextbox, this.FortitudeAbilityBonusTextbox, this.FortitudeClassBonusNumeric, this.FortitudeItemBonusNumeric, this.FortitudeMiscBonusNumeric);
            ViewLayout.AddRow(defensesTable, "Reflex", this.ReflexDefenseTextbox, this.ReflexAbilityBonusTextbox, this.ReflexClassBonusNumeric, this.ReflexItemBonusNumeric, this.ReflexMiscBonusNumeric);
            ViewLayout.AddRow(defensesTable, "Will", this.WillpowerDefenseTextbox, this.WillpowerAbilityBonusTextbox, this.WillpowerClassBonusNumeric, this.WillpowerItemBonusNumeric, this.WillpowerMiscBonusNumeric);
            ViewLayout.AddRow(defensesTable, "Armor is heavy", this.ArmorIsHeavyCheckbox);
            var initiativeTable = ViewLayout.AddGroup(this.Page, "Initiative");
            ViewLayout.AddRow(initiativeTable, "Initiative", this.InitiativeModifierTextbox);
            ViewLayout.AddRow(initiativeTable, "Base", this.InitiativeModifierBaseTextbox);
            ViewLayout.AddRow(initiativeTable, "Misc Bonus", this.InitiativeModifierMiscBonusNumeric);
            var speedAndSensesTable = ViewLayout.AddGroup(this.Page, "Speed and Senses");
            ViewLayout.AddRow(speedAndSensesTable, "Speed", this.SpeedTextbox);
            ViewLayout.AddRow(speedAndSensesTable, "Speed Race", this.SpeedRaceNumeric);
            ViewLayout.AddRow(speedAndSensesTable, "Speed Armor", this.SpeedArmorNumeric);
            ViewLayout.AddRow(speedAndSensesTable, "Speed Feat", this.SpeedFeatNumeric);
            ViewLayout.AddRow(speedAndSensesTable, "Speed Misc", this.SpeedMiscNumeric);
            ViewLayout.AddRow(speedAndSensesTable, "Alternate Movement Modes", this.AlternateMovementModesTextbox);
            ViewLayout.AddRow(speedAndSensesTable, "Perception", this.SensesPerceptionTextbox);
            ViewLayout.AddRow(speedAndSensesTable, "Passive Perception", this.SensesPassivePerceptionTextbox);
            ViewLayout.AddRow(speedAndSensesTable, "Insight", this.SensesInsightTextbox);
            ViewLayout.AddRow(speedAndSensesTable, "Passive Insight", this.SensesPassiveInsightTextbox);
            ViewLayout.AddRow(speedAndSensesTable, "Special Senses", this.SensesSpecialTextbox);
            var skillsTable = ViewLayout.AddGroup(this.Page, "Skills", "Total", "Ability + Half Level", "Armor Penalty", "Misc", "Trained");
            ViewLayout.AddRow(skillsTable, "Armor Check Penalty", this.ArmorCheckPenaltyNumeric);
            ViewLayout.AddRow(skillsTable, "Acrobatics", this.AcrobaticsTextbox, this.AcrobaticsAbilityModifierTextbox, null, this.AcrobaticsMiscBonusNumeric, this.AcrobaticsTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Arcana", this.ArcanaTextbox, this.ArcanaAbilityModifierTextbox, null, this.ArcanaMiscBonusNumeric, this.ArcanaTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Athletics", this.AthleticsTextbox, this.AthleticsAbilityModifierTextbox, this.AthleticsArmorCheckPenaltyTextbox, this.AthleticsMiscBonusNumeric, this.AthleticsTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Bluff", this.BluffTextbox, this.BluffAbilityModifierTextbox, null, this.BluffMiscBonusNumeric, this.BluffTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Diplomacy", this.DiplomacyTextbox, this.DiplomacyAbilityModifierTextbox, null, this.DiplomacyMiscBonusNumeric, this.DiplomacyTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Dungeoneering", this.DungeoneeringTextbox, this.DungeoneeringAbilityModifierTextbox, null, this.DungeoneeringMiscBonusNumeric, this.DungeoneeringTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Endurance", this.EnduranceTextbox, this.EnduranceAbilityModifierTextbox, this.EnduranceArmorCheckPenaltyTextbox, this.EnduranceMiscBonusNumeric, this.EnduranceTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Heal", this.HealTextbox, this.HealAbilityModifierTextbox, null, this.HealSkillMiscBonusNumeric, this.HealSkillTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "History", this.HistoryTextbox, this.HistoryAbilityModifierTextbox, null, this.HistoryMiscBonusNumeric, this.HistoryTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Insight", this.InsightTextbox, this.InsightAbilityModifierTextbox, null, this.InsightMiscBonusNumeric, this.InsightTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Intimidate", this.IntimidateTextbox, this.IntimidateAbilityModifierTextbox, null, this.IntimidateMiscBonusNumeric, this.IntimidateTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Nature", this.NatureTextbox, this.NatureAbilityModifierTextbox, null, this.NatureMiscBonusNumeric, this.NatureTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Perception", this.PerceptionTextbox, this.PerceptionAbilityModifierTextbox, null, this.PerceptionMiscBonusNumeric, this.PerceptionTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Religion", this.ReligionTextbox, this.ReligionAbilityModifierTextbox, null, this.ReligionMiscBonusNumeric, this.ReligionTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Stealth", this.StealthTextbox, this.StealthAbilityModifierTextbox, this.StealthArmorCheckPenaltyTextbox, this.StealthMiscBonusNumeric, this.StealthTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Streetwise", this.StreetwiseTextbox, this.StreetwiseAbilityModifierTextbox, null, this.StreetwiseMiscBonusNumeric, this.StreetwiseTrainingCheckbox);
            ViewLayout.AddRow(skillsTable, "Thievery", this.ThieveryTextbox, this.ThieveryAbilityModifierTextbox, this.ThieveryArmorCheckPenaltyTextbox, this.ThieveryMiscBonusNumeric, this.ThieveryTrainingCheckbox);
            var powersAndNotesTable = ViewLayout.AddGroup(this.Page, "Powers and Notes");
            ViewLayout.AddRow(powersAndNotesTable, "At Will Powers", this.AtWillPowersTextbox);
            ViewLayout.AddRow(powersAndNotesTable, "Encounter Powers", this.EncounterPowersTextbox);
            ViewLayout.AddRow(powersAndNotesTable, "Daily Powers", this.DailyPowersTextbox);
            ViewLayout.AddRow(powersAndNotesTable, "Utility Powers", this.UtilityPowersTextbox);
            ViewLayout.AddRow(powersAndNotesTable, "Rituals", this.RitualsTextbox);
            ViewLayout.AddRow(powersAndNotesTable, "Feats", this.FeatsTextbox);
            ViewLayout.AddRow(powersAndNotesTable, "Special Features", this.SpecialFeaturesTextbox);
            ViewLayout.AddRow(powersAndNotesTable, "Languages", this.LanguagesTextbox);
            ViewLayout.AddRow(powersAndNotesTable, "Conditions", this.ConditionsTextbox);
            this.Controls.Add(this.Page);
            this.Name = "PlayerCharacterControl";
            this.Size = new System.Drawing.Size(1200, 850);
            this.ResumeLayout(false);
        }

        private readonly System.Windows.Forms.FlowLayoutPanel Page = ViewLayout.NewPage();
        private readonly System.Windows.Forms.Button SaveButton = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.TextBox AbilitiesCharismaModifierTextbox = ViewLayout.NewTextbox("AbilitiesCharismaModifierTextbox", true);
        private readonly System.Windows.Forms.TextBox AbilitiesConstitutionModifierTextbox = ViewLayout.NewTextbox("AbilitiesConstitutionModifierTextbox", true);
        private readonly System.Windows.Forms.TextBox AbilitiesDexterityModifierTextbox = ViewLayout.NewTextbox("AbilitiesDexterityModifierTextbox", true);
        private readonly System.Windows.Forms.TextBox AbilitiesIntelligenceModifierTextbox = ViewLayout.NewTextbox("AbilitiesIntelligenceModifierTextbox", true);
        private readonly System.Windows.Forms.TextBox AbilitiesStrengthModifierTextbox = ViewLayout.NewTextbox("AbilitiesStrengthModifierTextbox", true);
        private readonly System.Windows.Forms.TextBox AbilitiesWisdomModifierTextbox = ViewLayout.NewTextbox("AbilitiesWisdomModifierTextbox", true);
        private readonly System.Windows.Forms.TextBox AcrobaticsTextbox = ViewLayout.NewTextbox("AcrobaticsTextbox", true);
        private readonly System.Windows.Forms.TextBox AcrobaticsAbilityModifierTextbox = ViewLayout.NewTextbox("AcrobaticsAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown AcrobaticsMiscBonusNumeric = ViewLayout.NewNumeric("AcrobaticsMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox AcrobaticsTrainingCheckbox = ViewLayout.NewCheckbox("AcrobaticsTrainingCheckbox");
        private readonly System.Windows.Forms.NumericUpDown AgeNumeric = ViewLayout.NewNumeric("AgeNumeric");
        private readonly System.Windows.Forms.ComboBox AlignmentCombo = ViewLayout.NewCombo("AlignmentCombo", System.Enum.GetValues(typeof(DnD4e.Enums.Alignment)));
        private readonly System.Windows.Forms.TextBox ArcanaTextbox = ViewLayout.NewTextbox("ArcanaTextbox", true);
        private readonly System.Windows.Forms.TextBox ArcanaAbilityModifierTextbox = ViewLayout.NewTextbox("ArcanaAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown ArcanaMiscBonusNumeric = ViewLayout.NewNumeric("ArcanaMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox ArcanaTrainingCheckbox = ViewLayout.NewCheckbox("ArcanaTrainingCheckbox");
        private readonly System.Windows.Forms.NumericUpDown ArmorCheckPenaltyNumeric = ViewLayout.NewNumeric("ArmorCheckPenaltyNumeric");
        private readonly System.Windows.Forms.TextBox ArmorClassAbilityBonusTextbox = ViewLayout.NewTextbox("ArmorClassAbilityBonusTextbox", true);
        private readonly System.Windows.Forms.TextBox ArmorClassDefenseTextbox = ViewLayout.NewTextbox("ArmorClassDefenseTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown ArmorClassItemBonusNumeric = ViewLayout.NewNumeric("ArmorClassItemBonusNumeric");
        private readonly System.Windows.Forms.NumericUpDown ArmorClassMiscBonusNumeric = ViewLayout.NewNumeric("ArmorClassMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox ArmorIsHeavyCheckbox = ViewLayout.NewCheckbox("ArmorIsHeavyCheckbox");
        private readonly System.Windows.Forms.TextBox AthleticsTextbox = ViewLayout.NewTextbox("AthleticsTextbox", true);
        private readonly System.Windows.Forms.TextBox AthleticsAbilityModifierTextbox = ViewLayout.NewTextbox("AthleticsAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.TextBox AthleticsArmorCheckPenaltyTextbox = ViewLayout.NewTextbox("AthleticsArmorCheckPenaltyTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown AthleticsMiscBonusNumeric = ViewLayout.NewNumeric("AthleticsMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox AthleticsTrainingCheckbox = ViewLayout.NewCheckbox("AthleticsTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox AtWillPowersTextbox = ViewLayout.NewTextbox("AtWillPowersTextbox", false, true);
        private readonly System.Windows.Forms.TextBox BluffTextbox = ViewLayout.NewTextbox("BluffTextbox", true);
        private readonly System.Windows.Forms.TextBox BluffAbilityModifierTextbox = ViewLayout.NewTextbox("BluffAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown BluffMiscBonusNumeric = ViewLayout.NewNumeric("BluffMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox BluffTrainingCheckbox = ViewLayout.NewCheckbox("BluffTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox CharacterHeightTextbox = ViewLayout.NewTextbox("CharacterHeightTextbox");
        private readonly System.Windows.Forms.TextBox CharismaModifierPlusHalfLevelTextbox = ViewLayout.NewTextbox("CharismaModifierPlusHalfLevelTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown CharismaScoreNumeric = ViewLayout.NewNumeric("CharismaScoreNumeric");
        private readonly System.Windows.Forms.TextBox ClassNameTextbox = ViewLayout.NewTextbox("ClassNameTextbox");
        private readonly System.Windows.Forms.TextBox ConditionsTextbox = ViewLayout.NewTextbox("ConditionsTextbox", false, true);
        private readonly System.Windows.Forms.TextBox ConstitutionModifierPlusHalfLevelTextbox = ViewLayout.NewTextbox("ConstitutionModifierPlusHalfLevelTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown ConstitutionScoreNumeric = ViewLayout.NewNumeric("ConstitutionScoreNumeric");
        private readonly System.Windows.Forms.NumericUpDown CurrentHealingSurgesNumeric = ViewLayout.NewNumeric("CurrentHealingSurgesNumeric");
        private readonly System.Windows.Forms.NumericUpDown CurrentHitPointsNumeric = ViewLayout.NewNumeric("CurrentHitPointsNumeric");
        private readonly System.Windows.Forms.TextBox DailyPowersTextbox = ViewLayout.NewTextbox("DailyPowersTextbox", false, true);
        private readonly System.Windows.Forms.TextBox DeityTextbox = ViewLayout.NewTextbox("DeityTextbox");
        private readonly System.Windows.Forms.TextBox DexterityModifierPlusHalfLevelTextbox = ViewLayout.NewTextbox("DexterityModifierPlusHalfLevelTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown DexterityScoreNumeric = ViewLayout.NewNumeric("DexterityScoreNumeric");
        private readonly System.Windows.Forms.TextBox DiplomacyTextbox = ViewLayout.NewTextbox("DiplomacyTextbox", true);
        private readonly System.Windows.Forms.TextBox DiplomacyAbilityModifierTextbox = ViewLayout.NewTextbox("DiplomacyAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown DiplomacyMiscBonusNumeric = ViewLayout.NewNumeric("DiplomacyMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox DiplomacyTrainingCheckbox = ViewLayout.NewCheckbox("DiplomacyTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox DungeoneeringTextbox = ViewLayout.NewTextbox("DungeoneeringTextbox", true);
        private readonly System.Windows.Forms.TextBox DungeoneeringAbilityModifierTextbox = ViewLayout.NewTextbox("DungeoneeringAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown DungeoneeringMiscBonusNumeric = ViewLayout.NewNumeric("DungeoneeringMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox DungeoneeringTrainingCheckbox = ViewLayout.NewCheckbox("DungeoneeringTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox EncounterPowersTextbox = ViewLayout.NewTextbox("EncounterPowersTextbox", false, true);
        private readonly System.Windows.Forms.TextBox EnduranceTextbox = ViewLayout.NewTextbox("EnduranceTextbox", true);
        private readonly System.Windows.Forms.TextBox EnduranceAbilityModifierTextbox = ViewLayout.NewTextbox("EnduranceAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.TextBox EnduranceArmorCheckPenaltyTextbox = ViewLayout.NewTextbox("EnduranceArmorCheckPenaltyTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown EnduranceMiscBonusNumeric = ViewLayout.NewNumeric("EnduranceMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox EnduranceTrainingCheckbox = ViewLayout.NewCheckbox("EnduranceTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox EpicDestinyTextbox = ViewLayout.NewTextbox("EpicDestinyTextbox");
        private readonly System.Windows.Forms.NumericUpDown ExperiencePointsNumeric = ViewLayout.NewNumeric("ExperiencePointsNumeric");
        private readonly System.Windows.Forms.TextBox FeatsTextbox = ViewLayout.NewTextbox("FeatsTextbox", false, true);
        private readonly System.Windows.Forms.TextBox FortitudeAbilityBonusTextbox = ViewLayout.NewTextbox("FortitudeAbilityBonusTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown FortitudeClassBonusNumeric = ViewLayout.NewNumeric("FortitudeClassBonusNumeric");
        private readonly System.Windows.Forms.TextBox FortitudeDefenseTextbox = ViewLayout.NewTextbox("FortitudeDefenseTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown FortitudeItemBonusNumeric = ViewLayout.NewNumeric("FortitudeItemBonusNumeric");
        private readonly System.Windows.Forms.NumericUpDown FortitudeMiscBonusNumeric = ViewLayout.NewNumeric("FortitudeMiscBonusNumeric");
        private readonly System.Windows.Forms.ComboBox GenderCombo = ViewLayout.NewCombo("GenderCombo", System.Enum.GetValues(typeof(DnD4e.Enums.Gender)));
        private readonly System.Windows.Forms.TextBox HealTextbox = ViewLayout.NewTextbox("HealTextbox", true);
        private readonly System.Windows.Forms.TextBox HealAbilityModifierTextbox = ViewLayout.NewTextbox("HealAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.TextBox HealingSurgesTextbox = ViewLayout.NewTextbox("HealingSurgesTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown HealingSurgesClassBonusNumeric = ViewLayout.NewNumeric("HealingSurgesClassBonusNumeric");
        private readonly System.Windows.Forms.NumericUpDown HealingSurgesFeatBonusNumeric = ViewLayout.NewNumeric("HealingSurgesFeatBonusNumeric");
        private readonly System.Windows.Forms.NumericUpDown HealingSurgesMiscBonusNumeric = ViewLayout.NewNumeric("HealingSurgesMiscBonusNumeric");
        private readonly System.Windows.Forms.TextBox HealingSurgeValueTextbox = ViewLayout.NewTextbox("HealingSurgeValueTextbox", true);
        private readonly System.Windows.Forms.TextBox HealingSurgeValueDefaultTextbox = ViewLayout.NewTextbox("HealingSurgeValueDefaultTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown HealingSurgeValueMiscBonusNumeric = ViewLayout.NewNumeric("HealingSurgeValueMiscBonusNumeric");
        private readonly System.Windows.Forms.NumericUpDown HealSkillMiscBonusNumeric = ViewLayout.NewNumeric("HealSkillMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox HealSkillTrainingCheckbox = ViewLayout.NewCheckbox("HealSkillTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox HistoryTextbox = ViewLayout.NewTextbox("HistoryTextbox", true);
        private readonly System.Windows.Forms.TextBox HistoryAbilityModifierTextbox = ViewLayout.NewTextbox("HistoryAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown HistoryMiscBonusNumeric = ViewLayout.NewNumeric("HistoryMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox HistoryTrainingCheckbox = ViewLayout.NewCheckbox("HistoryTrainingCheckbox");
        private readonly System.Windows.Forms.ComboBox HitPointProgressionCombo = ViewLayout.NewCombo("HitPointProgressionCombo", new[] { "15 at 1st + 6/Level", "12 at 1st + 5/Level", "10 at 1st + 4/Level" });
        private readonly System.Windows.Forms.TextBox HitPointsTextbox = ViewLayout.NewTextbox("HitPointsTextbox", true);
        private readonly System.Windows.Forms.TextBox InitiativeModifierTextbox = ViewLayout.NewTextbox("InitiativeModifierTextbox", true);
        private readonly System.Windows.Forms.TextBox InitiativeModifierBaseTextbox = ViewLayout.NewTextbox("InitiativeModifierBaseTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown InitiativeModifierMiscBonusNumeric = ViewLayout.NewNumeric("InitiativeModifierMiscBonusNumeric");
        private readonly System.Windows.Forms.TextBox InsightTextbox = ViewLayout.NewTextbox("InsightTextbox", true);
        private readonly System.Windows.Forms.TextBox InsightAbilityModifierTextbox = ViewLayout.NewTextbox("InsightAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown InsightMiscBonusNumeric = ViewLayout.NewNumeric("InsightMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox InsightTrainingCheckbox = ViewLayout.NewCheckbox("InsightTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox IntelligenceModifierPlusHalfLevelTextbox = ViewLayout.NewTextbox("IntelligenceModifierPlusHalfLevelTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown IntelligenceScoreNumeric = ViewLayout.NewNumeric("IntelligenceScoreNumeric");
        private readonly System.Windows.Forms.TextBox IntimidateTextbox = ViewLayout.NewTextbox("IntimidateTextbox", true);
        private readonly System.Windows.Forms.TextBox IntimidateAbilityModifierTextbox = ViewLayout.NewTextbox("IntimidateAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown IntimidateMiscBonusNumeric = ViewLayout.NewNumeric("IntimidateMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox IntimidateTrainingCheckbox = ViewLayout.NewCheckbox("IntimidateTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox LanguagesTextbox = ViewLayout.NewTextbox("LanguagesTextbox", false, true);
        private readonly System.Windows.Forms.TextBox LevelTextbox = ViewLayout.NewTextbox("LevelTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown MiscHitPointsNumeric = ViewLayout.NewNumeric("MiscHitPointsNumeric");
        private readonly System.Windows.Forms.TextBox NatureTextbox = ViewLayout.NewTextbox("NatureTextbox", true);
        private readonly System.Windows.Forms.TextBox NatureAbilityModifierTextbox = ViewLayout.NewTextbox("NatureAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown NatureMiscBonusNumeric = ViewLayout.NewNumeric("NatureMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox NatureTrainingCheckbox = ViewLayout.NewCheckbox("NatureTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox ParagonPathTextbox = ViewLayout.NewTextbox("ParagonPathTextbox");
        private readonly System.Windows.Forms.TextBox PerceptionTextbox = ViewLayout.NewTextbox("PerceptionTextbox", true);
        private readonly System.Windows.Forms.TextBox PerceptionAbilityModifierTextbox = ViewLayout.NewTextbox("PerceptionAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown PerceptionMiscBonusNumeric = ViewLayout.NewNumeric("PerceptionMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox PerceptionTrainingCheckbox = ViewLayout.NewCheckbox("PerceptionTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox PlayerCharacterNameTextbox = ViewLayout.NewTextbox("PlayerCharacterNameTextbox", true);
        private readonly System.Windows.Forms.ComboBox PlayerCharacterSizeCombo = ViewLayout.NewCombo("PlayerCharacterSizeCombo", System.Enum.GetValues(typeof(DnD4e.Enums.CreatureSize)));
        private readonly System.Windows.Forms.TextBox RaceNameTextbox = ViewLayout.NewTextbox("RaceNameTextbox");
        private readonly System.Windows.Forms.TextBox ReflexAbilityBonusTextbox = ViewLayout.NewTextbox("ReflexAbilityBonusTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown ReflexClassBonusNumeric = ViewLayout.NewNumeric("ReflexClassBonusNumeric");
        private readonly System.Windows.Forms.TextBox ReflexDefenseTextbox = ViewLayout.NewTextbox("ReflexDefenseTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown ReflexItemBonusNumeric = ViewLayout.NewNumeric("ReflexItemBonusNumeric");
        private readonly System.Windows.Forms.NumericUpDown ReflexMiscBonusNumeric = ViewLayout.NewNumeric("ReflexMiscBonusNumeric");
        private readonly System.Windows.Forms.TextBox ReligionTextbox = ViewLayout.NewTextbox("ReligionTextbox", true);
        private readonly System.Windows.Forms.TextBox ReligionAbilityModifierTextbox = ViewLayout.NewTextbox("ReligionAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown ReligionMiscBonusNumeric = ViewLayout.NewNumeric("ReligionMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox ReligionTrainingCheckbox = ViewLayout.NewCheckbox("ReligionTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox RitualsTextbox = ViewLayout.NewTextbox("RitualsTextbox", false, true);
        private readonly System.Windows.Forms.TextBox SensesInsightTextbox = ViewLayout.NewTextbox("SensesInsightTextbox", true);
        private readonly System.Windows.Forms.TextBox SensesPassiveInsightTextbox = ViewLayout.NewTextbox("SensesPassiveInsightTextbox", true);
        private readonly System.Windows.Forms.TextBox SensesPassivePerceptionTextbox = ViewLayout.NewTextbox("SensesPassivePerceptionTextbox", true);
        private readonly System.Windows.Forms.TextBox SensesPerceptionTextbox = ViewLayout.NewTextbox("SensesPerceptionTextbox", true);
        private readonly System.Windows.Forms.TextBox SensesSpecialTextbox = ViewLayout.NewTextbox("SensesSpecialTextbox");
        private readonly System.Windows.Forms.TextBox SpecialFeaturesTextbox = ViewLayout.NewTextbox("SpecialFeaturesTextbox", false, true);
        private readonly System.Windows.Forms.TextBox StealthTextbox = ViewLayout.NewTextbox("StealthTextbox", true);
        private readonly System.Windows.Forms.TextBox StealthAbilityModifierTextbox = ViewLayout.NewTextbox("StealthAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.TextBox StealthArmorCheckPenaltyTextbox = ViewLayout.NewTextbox("StealthArmorCheckPenaltyTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown StealthMiscBonusNumeric = ViewLayout.NewNumeric("StealthMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox StealthTrainingCheckbox = ViewLayout.NewCheckbox("StealthTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox StreetwiseTextbox = ViewLayout.NewTextbox("StreetwiseTextbox", true);
        private readonly System.Windows.Forms.TextBox StreetwiseAbilityModifierTextbox = ViewLayout.NewTextbox("StreetwiseAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown StreetwiseMiscBonusNumeric = ViewLayout.NewNumeric("StreetwiseMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox StreetwiseTrainingCheckbox = ViewLayout.NewCheckbox("StreetwiseTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox StrengthModifierPlusHalfLevelTextbox = ViewLayout.NewTextbox("StrengthModifierPlusHalfLevelTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown StrengthScoreNumeric = ViewLayout.NewNumeric("StrengthScoreNumeric");
        private readonly System.Windows.Forms.TextBox TenPlusHalfLevelTextbox = ViewLayout.NewTextbox("TenPlusHalfLevelTextbox", true);
        private readonly System.Windows.Forms.TextBox ThieveryTextbox = ViewLayout.NewTextbox("ThieveryTextbox", true);
        private readonly System.Windows.Forms.TextBox ThieveryAbilityModifierTextbox = ViewLayout.NewTextbox("ThieveryAbilityModifierTextbox", true);
        private readonly System.Windows.Forms.TextBox ThieveryArmorCheckPenaltyTextbox = ViewLayout.NewTextbox("ThieveryArmorCheckPenaltyTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown ThieveryMiscBonusNumeric = ViewLayout.NewNumeric("ThieveryMiscBonusNumeric");
        private readonly System.Windows.Forms.CheckBox ThieveryTrainingCheckbox = ViewLayout.NewCheckbox("ThieveryTrainingCheckbox");
        private readonly System.Windows.Forms.TextBox UtilityPowersTextbox = ViewLayout.NewTextbox("UtilityPowersTextbox", false, true);
        private readonly System.Windows.Forms.NumericUpDown WeightNumeric = ViewLayout.NewNumeric("WeightNumeric");
        private readonly System.Windows.Forms.TextBox WillpowerAbilityBonusTextbox = ViewLayout.NewTextbox("WillpowerAbilityBonusTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown WillpowerClassBonusNumeric = ViewLayout.NewNumeric("WillpowerClassBonusNumeric");
        private readonly System.Windows.Forms.TextBox WillpowerDefenseTextbox = ViewLayout.NewTextbox("WillpowerDefenseTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown WillpowerItemBonusNumeric = ViewLayout.NewNumeric("WillpowerItemBonusNumeric");
        private readonly System.Windows.Forms.NumericUpDown WillpowerMiscBonusNumeric = ViewLayout.NewNumeric("WillpowerMiscBonusNumeric");
        private readonly System.Windows.Forms.TextBox WisdomModifierPlusHalfLevelTextbox = ViewLayout.NewTextbox("WisdomModifierPlusHalfLevelTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown WisdomScoreNumeric = ViewLayout.NewNumeric("WisdomScoreNumeric");
        private readonly System.Windows.Forms.TextBox SpeedTextbox = ViewLayout.NewTextbox("SpeedTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown SpeedRaceNumeric = ViewLayout.NewNumeric("SpeedRaceNumeric");
        private readonly System.Windows.Forms.NumericUpDown SpeedArmorNumeric = ViewLayout.NewNumeric("SpeedArmorNumeric");
        private readonly System.Windows.Forms.NumericUpDown SpeedFeatNumeric = ViewLayout.NewNumeric("SpeedFeatNumeric");
        private readonly System.Windows.Forms.NumericUpDown SpeedMiscNumeric = ViewLayout.NewNumeric("SpeedMiscNumeric");
        private readonly System.Windows.Forms.TextBox AlternateMovementModesTextbox = ViewLayout.NewTextbox("AlternateMovementModesTextbox");
    }
}

#pragma warning restore 1591
