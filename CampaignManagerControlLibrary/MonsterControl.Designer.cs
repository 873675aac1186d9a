#pragma warning disable 1591

namespace CampaignManagerControlLibrary
{
    partial class MonsterControl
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
            this.Page.Controls.Add(this.MonsterNameLabel);
            this.Page.SetFlowBreak(this.MonsterNameLabel, true);
            this.Page.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Text = "Save as", Anchor = System.Windows.Forms.AnchorStyles.Left });
            this.Page.Controls.Add(this.SaveAsNameTextbox);
            this.Page.Controls.Add(this.SaveButton);
            this.Page.SetFlowBreak(this.SaveButton, true);
            var monsterTable = ViewLayout.AddGroup(this.Page, "Monster");
            ViewLayout.AddRow(monsterTable, "Level", this.LevelNumeric);
            ViewLayout.AddRow(monsterTable, "Role", this.RoleCombo);
            ViewLayout.AddRow(monsterTable, "Elite", this.EliteCheckbox);
            ViewLayout.AddRow(monsterTable, "Leader", this.LeaderCheckbox);
            ViewLayout.AddRow(monsterTable, "Solo", this.SoloCheckbox);
            ViewLayout.AddRow(monsterTable, "Size", this.MonsterSizeCombo);
            ViewLayout.AddRow(monsterTable, "Origin", this.OriginTextbox);
            ViewLayout.AddRow(monsterTable, "Keywords", this.KeywordsTextbox);
            ViewLayout.AddRow(monsterTable, "Experience", this.ExperiencePointValueTextbox);
            var combatTable = ViewLayout.AddGroup(this.Page, "Combat");
            ViewLayout.AddRow(combatTable, "Hit Points", this.HitPointsNumeric);
            ViewLayout.AddRow(combatTable, "Initiative", this.InitiativeModifierNumeric);
            ViewLayout.AddRow(combatTable, "AC", this.ArmorClassNumeric);
            ViewLayout.AddRow(combatTable, "Fortitude", this.FortitudeDefenseNumeric);
            ViewLayout.AddRow(combatTable, "Reflex", this.ReflexDefenseNumeric);
            ViewLayout.AddRow(combatTable, "Will", this.WillpowerDefenseNumeric);
            ViewLayout.AddRow(combatTable, "Perception", this.PerceptionNumeric);
            ViewLayout.AddRow(combatTable, "Senses", this.SensesTextbox);
            ViewLayout.AddRow(combatTable, "Speed", this.SpeedNumeric);
            ViewLayout.AddRow(combatTable, "Other Speeds", this.SpeedAdditionalTextbox);
            ViewLayout.AddRow(combatTable, "Action Points", this.ActionPointsNumeric);
            ViewLayout.AddRow(combatTable, "Saving Throws", this.SavingThrowsNumeric);
            var abilitiesTable = ViewLayout.AddGroup(this.Page, "Abilities");
            ViewLayout.AddRow(abilitiesTable, "Strength", this.StrengthNumeric);
            ViewLayout.AddRow(abilitiesTable, "Constitution", this.ConstitutionNumeric);
            ViewLayout.AddRow(abilitiesTable, "Dexterity", this.DexterityNumeric);
            ViewLayout.AddRow(abilitiesTable, "Intelligence", this.IntelligenceNumeric);
            ViewLayout.AddRow(abilitiesTable, "Wisdom", this.WisdomNumeric);
            ViewLayout.AddRow(abilitiesTable, "Charisma", this.CharismaNumeric);
            var powersAndNotesTable = ViewLayout.AddGroup(this.Page, "Powers and Notes");
            ViewLayout.AddRow(powersAndNotesTable, "Attack Powers", this.AttackPowersTextbox);
            ViewLayout.AddRow(powersAndNotesTable, "Special Qualities", this.SpecialQualitiesTextbox);
            ViewLayout.AddRow(powersAndNotesTable, "Tactics", this.TacticsTextbox);
            ViewLayout.AddRow(powersAndNotesTable, "Skills", this.SkillsTextbox);
            ViewLayout.AddRow(powersAndNotesTable, "Equipment", this.EquipmentTextbox);
            this.Controls.Add(this.Page);
            this.Name = "MonsterControl";
            this.Size = new System.Drawing.Size(1200, 850);
            this.ResumeLayout(false);
        }

        private readonly System.Windows.Forms.FlowLayoutPanel Page = ViewLayout.NewPage();
        private readonly System.Windows.Forms.Button SaveButton = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Label MonsterNameLabel = new System.Windows.Forms.Label { Name = "MonsterNameLabel", AutoSize = true, Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold) };
        private readonly System.Windows.Forms.TextBox ExperiencePointValueTextbox = ViewLayout.NewTextbox("ExperiencePointValueTextbox", true);
        private readonly System.Windows.Forms.NumericUpDown ActionPointsNumeric = ViewLayout.NewNumeric("ActionPointsNumeric");
        private readonly System.Windows.Forms.NumericUpDown ArmorClassNumeric = ViewLayout.NewNumeric("ArmorClassNumeric");
        private readonly System.Windows.Forms.TextBox AttackPowersTextbox = ViewLayout.NewTextbox("AttackPowersTextbox", false, true);
        private readonly System.Windows.Forms.NumericUpDown CharismaNumeric = ViewLayout.NewNumeric("CharismaNumeric");
        private readonly System.Windows.Forms.NumericUpDown ConstitutionNumeric = ViewLayout.NewNumeric("ConstitutionNumeric");
        private readonly System.Windows.Forms.NumericUpDown DexterityNumeric = ViewLayout.NewNumeric("DexterityNumeric");
        private readonly System.Windows.Forms.CheckBox EliteCheckbox = ViewLayout.NewCheckbox("EliteCheckbox");
        private readonly System.Windows.Forms.TextBox EquipmentTextbox = ViewLayout.NewTextbox("EquipmentTextbox", false, true);
        private readonly System.Windows.Forms.NumericUpDown FortitudeDefenseNumeric = ViewLayout.NewNumeric("FortitudeDefenseNumeric");
        private readonly System.Windows.Forms.NumericUpDown HitPointsNumeric = ViewLayout.NewNumeric("HitPointsNumeric");
        private readonly System.Windows.Forms.NumericUpDown InitiativeModifierNumeric = ViewLayout.NewNumeric("InitiativeModifierNumeric");
        private readonly System.Windows.Forms.NumericUpDown IntelligenceNumeric = ViewLayout.NewNumeric("IntelligenceNumeric");
        private readonly System.Windows.Forms.TextBox KeywordsTextbox = ViewLayout.NewTextbox("KeywordsTextbox");
        private readonly System.Windows.Forms.CheckBox LeaderCheckbox = ViewLayout.NewCheckbox("LeaderCheckbox");
        private readonly System.Windows.Forms.NumericUpDown LevelNumeric = ViewLayout.NewNumeric("LevelNumeric");
        private readonly System.Windows.Forms.ComboBox MonsterSizeCombo = ViewLayout.NewCombo("MonsterSizeCombo", System.Enum.GetValues(typeof(DnD4e.Enums.CreatureSize)));
        private readonly System.Windows.Forms.TextBox OriginTextbox = ViewLayout.NewTextbox("OriginTextbox");
        private readonly System.Windows.Forms.NumericUpDown PerceptionNumeric = ViewLayout.NewNumeric("PerceptionNumeric");
        private readonly System.Windows.Forms.NumericUpDown ReflexDefenseNumeric = ViewLayout.NewNumeric("ReflexDefenseNumeric");
        private readonly System.Windows.Forms.ComboBox RoleCombo = ViewLayout.NewCombo("RoleCombo", System.Enum.GetValues(typeof(DnD4e.Enums.MonsterRole)));
        private readonly System.Windows.Forms.TextBox SaveAsNameTextbox = ViewLayout.NewTextbox("SaveAsNameTextbox");
        private readonly System.Windows.Forms.NumericUpDown SavingThrowsNumeric = ViewLayout.NewNumeric("SavingThrowsNumeric");
        private readonly System.Windows.Forms.TextBox SensesTextbox = ViewLayout.NewTextbox("SensesTextbox");
        private readonly System.Windows.Forms.TextBox SkillsTextbox = ViewLayout.NewTextbox("SkillsTextbox", false, true);
        private readonly System.Windows.Forms.CheckBox SoloCheckbox = ViewLayout.NewCheckbox("SoloCheckbox");
        private readonly System.Windows.Forms.TextBox SpecialQualitiesTextbox = ViewLayout.NewTextbox("SpecialQualitiesTextbox", false, true);
        private readonly System.Windows.Forms.NumericUpDown SpeedNumeric = ViewLayout.NewNumeric("SpeedNumeric");
        private readonly System.Windows.Forms.TextBox SpeedAdditionalTextbox = ViewLayout.NewTextbox("SpeedAdditionalTextbox");
        private readonly System.Windows.Forms.NumericUpDown StrengthNumeric = ViewLayout.NewNumeric("StrengthNumeric");
        private readonly System.Windows.Forms.TextBox TacticsTextbox = ViewLayout.NewTextbox("TacticsTextbox", false, true);
        private readonly System.Windows.Forms.NumericUpDown WillpowerDefenseNumeric = ViewLayout.NewNumeric("WillpowerDefenseNumeric");
        private readonly System.Windows.Forms.NumericUpDown WisdomNumeric = ViewLayout.NewNumeric("WisdomNumeric");
    }
}

#pragma warning restore 1591
