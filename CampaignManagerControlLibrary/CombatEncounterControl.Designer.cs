#pragma warning disable 1591

namespace CampaignManagerControlLibrary
{
    partial class CombatEncounterControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CurrentCombatantLabel = new System.Windows.Forms.Label();
            this.CombatantsList = new System.Windows.Forms.ListBox();
            this.NextCombatant = new System.Windows.Forms.Button();
            this.SelectedCombatantTacticsTextbox = new System.Windows.Forms.TextBox();
            this.SelectedCombatantAttackPowersTextbox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SelectedCombatantInitiativeNumeric = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SelectedCombatantContitionsTextbox = new System.Windows.Forms.TextBox();
            this.SelectedCombatantSpecialQualitiesTextbox = new System.Windows.Forms.TextBox();
            this.AddCombatantButton = new System.Windows.Forms.Button();
            this.AvailableCombatantsList = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.RemoveCombatant = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.SelectedCombatantGroupbox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.SelectedCombatantTemporaryHitPointsNumeric = new System.Windows.Forms.NumericUpDown();
            this.SelectedCombatantCurrentSurgesNumeric = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.SelectedCombatantCurrentHitPointsNumeric = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.HealCombatant = new System.Windows.Forms.Button();
            this.DamageCombatant = new System.Windows.Forms.Button();
            this.SpendHealingSurge = new System.Windows.Forms.Button();
            this.HorizontalRuleLabel = new System.Windows.Forms.Label();
            this.AddMultiple = new System.Windows.Forms.Button();
            this.AddMultipleSameInit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCombatantInitiativeNumeric)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SelectedCombatantGroupbox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCombatantTemporaryHitPointsNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCombatantCurrentSurgesNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCombatantCurrentHitPointsNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // CurrentCombatantLabel
            // 
            this.CurrentCombatantLabel.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.CurrentCombatantLabel, 4);
            this.CurrentCombatantLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentCombatantLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentCombatantLabel.Location = new System.Drawing.Point(3, 0);
            this.CurrentCombatantLabel.Name = "CurrentCombatantLabel";
            this.CurrentCombatantLabel.Size = new System.Drawing.Size(670, 29);
            this.CurrentCombatantLabel.TabIndex = 0;
            this.CurrentCombatantLabel.Text = "Combat Not Started";
            this.CurrentCombatantLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CombatantsList
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.CombatantsList, 5);
            this.CombatantsList.DisplayMember = "DisplayName";
            this.CombatantsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CombatantsList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CombatantsList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.CombatantsList.FormattingEnabled = true;
            this.CombatantsList.ItemHeight = 20;
            this.CombatantsList.Location = new System.Drawing.Point(3, 32);
            this.CombatantsList.Name = "CombatantsList";
            this.CombatantsList.Size = new System.Drawing.Size(804, 204);
            this.CombatantsList.TabIndex = 1;
            this.CombatantsList.ValueMember = "Name";
            this.CombatantsList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CombatantsList_DrawItem);
            this.CombatantsList.SelectedIndexChanged += new System.EventHandler(this.CombatantsList_SelectedIndexChanged);
            this.CombatantsList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CombatantsList_MouseMove);
            this.CombatantsList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CombatantsList_MouseDown);
            this.CombatantsList.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.CombatantsList_Format);
            // 
            // NextCombatant
            // 
            this.NextCombatant.AutoSize = true;
            this.NextCombatant.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NextCombatant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NextCombatant.Location = new System.Drawing.Point(679, 3);
            this.NextCombatant.Name = "NextCombatant";
            this.NextCombatant.Size = new System.Drawing.Size(128, 23);
            this.NextCombatant.TabIndex = 2;
            this.NextCombatant.Text = "Next";
            this.NextCombatant.UseVisualStyleBackColor = true;
            this.NextCombatant.Click += new System.EventHandler(this.NextCombatant_Click);
            // 
            // SelectedCombatantTacticsTextbox
            // 
            this.SelectedCombatantTacticsTextbox.BackColor = System.Drawing.Color.Beige;
            this.tableLayoutPanel3.SetColumnSpan(this.SelectedCombatantTacticsTextbox, 2);
            this.SelectedCombatantTacticsTextbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedCombatantTacticsTextbox.Location = new System.Drawing.Point(597, 71);
            this.SelectedCombatantTacticsTextbox.Multiline = true;
            this.SelectedCombatantTacticsTextbox.Name = "SelectedCombatantTacticsTextbox";
            this.SelectedCombatantTacticsTextbox.ReadOnly = true;
            this.SelectedCombatantTacticsTextbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SelectedCombatantTacticsTextbox.Size = new System.Drawing.Size(198, 227);
            this.SelectedCombatantTacticsTextbox.TabIndex = 9;
            // 
            // SelectedCombatantAttackPowersTextbox
            // 
            this.SelectedCombatantAttackPowersTextbox.BackColor = System.Drawing.Color.Beige;
            this.tableLayoutPanel3.SetColumnSpan(this.SelectedCombatantAttackPowersTextbox, 2);
            this.SelectedCombatantAttackPowersTextbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedCombatantAttackPowersTextbox.Location = new System.Drawing.Point(3, 71);
            this.SelectedCombatantAttackPowersTextbox.Multiline = true;
            this.SelectedCombatantAttackPowersTextbox.Name = "SelectedCombatantAttackPowersTextbox";
            this.SelectedCombatantAttackPowersTextbox.ReadOnly = true;
            this.SelectedCombatantAttackPowersTextbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SelectedCombatantAttackPowersTextbox.Size = new System.Drawing.Size(192, 227);
            this.SelectedCombatantAttackPowersTextbox.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.label6, 2);
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(192, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Attack Powers";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectedCombatantInitiativeNumeric
            // 
            this.SelectedCombatantInitiativeNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedCombatantInitiativeNumeric.Location = new System.Drawing.Point(102, 32);
            this.SelectedCombatantInitiativeNumeric.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.SelectedCombatantInitiativeNumeric.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.SelectedCombatantInitiativeNumeric.Name = "SelectedCombatantInitiativeNumeric";
            this.SelectedCombatantInitiativeNumeric.Size = new System.Drawing.Size(93, 20);
            this.SelectedCombatantInitiativeNumeric.TabIndex = 6;
            this.SelectedCombatantInitiativeNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 26);
            this.label2.TabIndex = 5;
            this.label2.Text = "Initiative";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.label4, 2);
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(399, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(192, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Conditions";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.label1, 2);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(201, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Special Abilites && Qualities";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.label7, 2);
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(597, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(198, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Tactics";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectedCombatantContitionsTextbox
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.SelectedCombatantContitionsTextbox, 2);
            this.SelectedCombatantContitionsTextbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedCombatantContitionsTextbox.Location = new System.Drawing.Point(399, 71);
            this.SelectedCombatantContitionsTextbox.Multiline = true;
            this.SelectedCombatantContitionsTextbox.Name = "SelectedCombatantContitionsTextbox";
            this.SelectedCombatantContitionsTextbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SelectedCombatantContitionsTextbox.Size = new System.Drawing.Size(192, 227);
            this.SelectedCombatantContitionsTextbox.TabIndex = 15;
            // 
            // SelectedCombatantSpecialQualitiesTextbox
            // 
            this.SelectedCombatantSpecialQualitiesTextbox.BackColor = System.Drawing.Color.Beige;
            this.tableLayoutPanel3.SetColumnSpan(this.SelectedCombatantSpecialQualitiesTextbox, 2);
            this.SelectedCombatantSpecialQualitiesTextbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedCombatantSpecialQualitiesTextbox.Location = new System.Drawing.Point(201, 71);
            this.SelectedCombatantSpecialQualitiesTextbox.Multiline = true;
            this.SelectedCombatantSpecialQualitiesTextbox.Name = "SelectedCombatantSpecialQualitiesTextbox";
            this.SelectedCombatantSpecialQualitiesTextbox.ReadOnly = true;
            this.SelectedCombatantSpecialQualitiesTextbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SelectedCombatantSpecialQualitiesTextbox.Size = new System.Drawing.Size(192, 227);
            this.SelectedCombatantSpecialQualitiesTextbox.TabIndex = 17;
            // 
            // AddCombatantButton
            // 
            this.AddCombatantButton.AutoSize = true;
            this.AddCombatantButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AddCombatantButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddCombatantButton.Location = new System.Drawing.Point(556, 249);
            this.AddCombatantButton.Name = "AddCombatantButton";
            this.AddCombatantButton.Size = new System.Drawing.Size(36, 23);
            this.AddCombatantButton.TabIndex = 2;
            this.AddCombatantButton.Text = "Add";
            this.AddCombatantButton.UseVisualStyleBackColor = true;
            this.AddCombatantButton.Click += new System.EventHandler(this.AddCombatantButton_Click);
            // 
            // AvailableCombatantsList
            // 
            this.AvailableCombatantsList.DisplayMember = "Name";
            this.AvailableCombatantsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AvailableCombatantsList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AvailableCombatantsList.FormattingEnabled = true;
            this.AvailableCombatantsList.Location = new System.Drawing.Point(59, 249);
            this.AvailableCombatantsList.Name = "AvailableCombatantsList";
            this.AvailableCombatantsList.Size = new System.Drawing.Size(491, 21);
            this.AvailableCombatantsList.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 246);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 29);
            this.label5.TabIndex = 0;
            this.label5.Text = "Monsters";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RemoveCombatant
            // 
            this.RemoveCombatant.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.RemoveCombatant, 2);
            this.RemoveCombatant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RemoveCombatant.Enabled = false;
            this.RemoveCombatant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RemoveCombatant.Location = new System.Drawing.Point(597, 3);
            this.RemoveCombatant.Name = "RemoveCombatant";
            this.RemoveCombatant.Size = new System.Drawing.Size(198, 23);
            this.RemoveCombatant.TabIndex = 6;
            this.RemoveCombatant.Text = "Remove";
            this.RemoveCombatant.UseVisualStyleBackColor = true;
            this.RemoveCombatant.Click += new System.EventHandler(this.RemoveCombatant_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.SelectedCombatantGroupbox, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.CurrentCombatantLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.AddCombatantButton, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.AvailableCombatantsList, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.CombatantsList, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.HorizontalRuleLabel, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.AddMultiple, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.AddMultipleSameInit, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.NextCombatant, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(810, 602);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // SelectedCombatantGroupbox
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.SelectedCombatantGroupbox, 5);
            this.SelectedCombatantGroupbox.Controls.Add(this.tableLayoutPanel3);
            this.SelectedCombatantGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedCombatantGroupbox.Location = new System.Drawing.Point(3, 279);
            this.SelectedCombatantGroupbox.Name = "SelectedCombatantGroupbox";
            this.SelectedCombatantGroupbox.Size = new System.Drawing.Size(804, 320);
            this.SelectedCombatantGroupbox.TabIndex = 9;
            this.SelectedCombatantGroupbox.TabStop = false;
            this.SelectedCombatantGroupbox.Text = "Selected Combatant";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 8;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.Controls.Add(this.SelectedCombatantInitiativeNumeric, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.SelectedCombatantTemporaryHitPointsNumeric, 7, 1);
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.SelectedCombatantContitionsTextbox, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.SelectedCombatantCurrentSurgesNumeric, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.label10, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.SelectedCombatantCurrentHitPointsNumeric, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.label16, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.label12, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.SelectedCombatantAttackPowersTextbox, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.SelectedCombatantSpecialQualitiesTextbox, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.SelectedCombatantTacticsTextbox, 6, 3);
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label1, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label4, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.label7, 6, 2);
            this.tableLayoutPanel3.Controls.Add(this.HealCombatant, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.DamageCombatant, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.SpendHealingSurge, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.RemoveCombatant, 6, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(798, 301);
            this.tableLayoutPanel3.TabIndex = 9;
            // 
            // SelectedCombatantTemporaryHitPointsNumeric
            // 
            this.SelectedCombatantTemporaryHitPointsNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedCombatantTemporaryHitPointsNumeric.Location = new System.Drawing.Point(696, 32);
            this.SelectedCombatantTemporaryHitPointsNumeric.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.SelectedCombatantTemporaryHitPointsNumeric.Name = "SelectedCombatantTemporaryHitPointsNumeric";
            this.SelectedCombatantTemporaryHitPointsNumeric.Size = new System.Drawing.Size(99, 20);
            this.SelectedCombatantTemporaryHitPointsNumeric.TabIndex = 19;
            this.SelectedCombatantTemporaryHitPointsNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SelectedCombatantCurrentSurgesNumeric
            // 
            this.SelectedCombatantCurrentSurgesNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedCombatantCurrentSurgesNumeric.Location = new System.Drawing.Point(498, 32);
            this.SelectedCombatantCurrentSurgesNumeric.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.SelectedCombatantCurrentSurgesNumeric.Name = "SelectedCombatantCurrentSurgesNumeric";
            this.SelectedCombatantCurrentSurgesNumeric.Size = new System.Drawing.Size(93, 20);
            this.SelectedCombatantCurrentSurgesNumeric.TabIndex = 21;
            this.SelectedCombatantCurrentSurgesNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(201, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 26);
            this.label10.TabIndex = 15;
            this.label10.Text = "HP";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectedCombatantCurrentHitPointsNumeric
            // 
            this.SelectedCombatantCurrentHitPointsNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedCombatantCurrentHitPointsNumeric.Location = new System.Drawing.Point(300, 32);
            this.SelectedCombatantCurrentHitPointsNumeric.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.SelectedCombatantCurrentHitPointsNumeric.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.SelectedCombatantCurrentHitPointsNumeric.Name = "SelectedCombatantCurrentHitPointsNumeric";
            this.SelectedCombatantCurrentHitPointsNumeric.Size = new System.Drawing.Size(93, 20);
            this.SelectedCombatantCurrentHitPointsNumeric.TabIndex = 20;
            this.SelectedCombatantCurrentHitPointsNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(597, 29);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(93, 26);
            this.label16.TabIndex = 13;
            this.label16.Text = "Temporary HP";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(399, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 26);
            this.label12.TabIndex = 14;
            this.label12.Text = "Surges";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HealCombatant
            // 
            this.HealCombatant.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.HealCombatant, 2);
            this.HealCombatant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HealCombatant.Location = new System.Drawing.Point(3, 3);
            this.HealCombatant.Name = "HealCombatant";
            this.HealCombatant.Size = new System.Drawing.Size(192, 23);
            this.HealCombatant.TabIndex = 16;
            this.HealCombatant.Text = "Heal";
            this.HealCombatant.UseVisualStyleBackColor = true;
            this.HealCombatant.Click += new System.EventHandler(this.HealCombatant_Click);
            // 
            // DamageCombatant
            // 
            this.DamageCombatant.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.DamageCombatant, 2);
            this.DamageCombatant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DamageCombatant.Location = new System.Drawing.Point(201, 3);
            this.DamageCombatant.Name = "DamageCombatant";
            this.DamageCombatant.Size = new System.Drawing.Size(192, 23);
            this.DamageCombatant.TabIndex = 18;
            this.DamageCombatant.Text = "Damage";
            this.DamageCombatant.UseVisualStyleBackColor = true;
            this.DamageCombatant.Click += new System.EventHandler(this.DamageCombatant_Click);
            // 
            // SpendHealingSurge
            // 
            this.SpendHealingSurge.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.SpendHealingSurge, 2);
            this.SpendHealingSurge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpendHealingSurge.Location = new System.Drawing.Point(399, 3);
            this.SpendHealingSurge.Name = "SpendHealingSurge";
            this.SpendHealingSurge.Size = new System.Drawing.Size(192, 23);
            this.SpendHealingSurge.TabIndex = 17;
            this.SpendHealingSurge.Text = "Spend Surge";
            this.SpendHealingSurge.UseVisualStyleBackColor = true;
            this.SpendHealingSurge.Click += new System.EventHandler(this.SpendHealingSurge_Click);
            // 
            // HorizontalRuleLabel
            // 
            this.HorizontalRuleLabel.AutoSize = true;
            this.HorizontalRuleLabel.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel2.SetColumnSpan(this.HorizontalRuleLabel, 5);
            this.HorizontalRuleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HorizontalRuleLabel.Location = new System.Drawing.Point(3, 275);
            this.HorizontalRuleLabel.Name = "HorizontalRuleLabel";
            this.HorizontalRuleLabel.Size = new System.Drawing.Size(804, 1);
            this.HorizontalRuleLabel.TabIndex = 10;
            // 
            // AddMultiple
            // 
            this.AddMultiple.AutoSize = true;
            this.AddMultiple.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AddMultiple.Location = new System.Drawing.Point(598, 249);
            this.AddMultiple.Name = "AddMultiple";
            this.AddMultiple.Size = new System.Drawing.Size(75, 23);
            this.AddMultiple.TabIndex = 11;
            this.AddMultiple.Text = "Add Multiple";
            this.AddMultiple.UseVisualStyleBackColor = true;
            this.AddMultiple.Click += new System.EventHandler(this.AddMultiple_Click);
            // 
            // AddMultipleSameInit
            // 
            this.AddMultipleSameInit.AutoSize = true;
            this.AddMultipleSameInit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AddMultipleSameInit.Location = new System.Drawing.Point(679, 249);
            this.AddMultipleSameInit.Name = "AddMultipleSameInit";
            this.AddMultipleSameInit.Size = new System.Drawing.Size(128, 23);
            this.AddMultipleSameInit.TabIndex = 12;
            this.AddMultipleSameInit.Text = "Add Multiple (Same Init)";
            this.AddMultipleSameInit.UseVisualStyleBackColor = true;
            this.AddMultipleSameInit.Click += new System.EventHandler(this.AddMultipleSameInit_Click);
            // 
            // CombatEncounterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.MinimumSize = new System.Drawing.Size(635, 600);
            this.Name = "CombatEncounterControl";
            this.Size = new System.Drawing.Size(810, 602);
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCombatantInitiativeNumeric)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.SelectedCombatantGroupbox.ResumeLayout(false);
            this.SelectedCombatantGroupbox.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCombatantTemporaryHitPointsNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCombatantCurrentSurgesNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedCombatantCurrentHitPointsNumeric)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label CurrentCombatantLabel;
        private System.Windows.Forms.ListBox CombatantsList;
        private System.Windows.Forms.Button NextCombatant;
        private System.Windows.Forms.NumericUpDown SelectedCombatantInitiativeNumeric;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button AddCombatantButton;
        private System.Windows.Forms.ComboBox AvailableCombatantsList;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox SelectedCombatantAttackPowersTextbox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button RemoveCombatant;
        private System.Windows.Forms.TextBox SelectedCombatantContitionsTextbox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox SelectedCombatantTacticsTextbox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SelectedCombatantSpecialQualitiesTextbox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown SelectedCombatantCurrentHitPointsNumeric;
        private System.Windows.Forms.NumericUpDown SelectedCombatantCurrentSurgesNumeric;
        private System.Windows.Forms.NumericUpDown SelectedCombatantTemporaryHitPointsNumeric;
        private System.Windows.Forms.Button DamageCombatant;
        private System.Windows.Forms.Button SpendHealingSurge;
        private System.Windows.Forms.Button HealCombatant;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label HorizontalRuleLabel;
        private System.Windows.Forms.GroupBox SelectedCombatantGroupbox;
        private System.Windows.Forms.Button AddMultiple;
        private System.Windows.Forms.Button AddMultipleSameInit;
    }
}

#pragma warning restore 1591
