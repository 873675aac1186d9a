/*
 * Acts as the view side of a presenter pairing for running a combat encounter. The constructor
 * builds the designer controls, derives two list fonts, creates a CombatEncounterPresenter that
 * receives this control as its view, and then asks that presenter to display the available
 * monsters and player characters. After that, the presenter writes to and reads from the interface
 * properties below, and every button and list event is forwarded to a presenter method, sometimes
 * after a modal prompt for a number. The combatant list is owner-drawn:
 * Presenter.FormatCombatantForDisplay supplies each row's text, while the combatant's type and
 * state choose its font and colour. _lastCombatantSelected records the previously highlighted row
 * so that row can be repainted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CampaignManagerControlLibrary;
using Presentation.ViewInterfaces;
using Repositories.Interfaces;
using DnD4e;
using System.Drawing;
using Presentation;
using DnD4e.Interfaces;

namespace CampaignManagerControlLibrary
{
    /// <summary>
    /// Form for viewing/running a combat encounter
    /// </summary>
    public partial class CombatEncounterControl : UserControl, ICombatEncounterView
    {
        #region Private Variables

        /// <summary>
        /// Index of the row that was selected when CombatantsList_TestSelectionRedraw last ran, or
        /// -1 for none; it is compared with the current SelectedIndex to decide whether the old row
        /// must be repainted without its selected colour.
        /// </summary>
        int _lastCombatantSelected = -1;
        private readonly Font _characterFont;
        private readonly Font _monsterFont;

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="playerCharacterRepository">player character repository object to use</param>
        /// <param name="monsterRepository">monster repository object to use</param>
        public CombatEncounterControl(IPlayerCharacterRepository playerCharacterRepository, 
                                      IMonsterRepository monsterRepository)
        {
            InitializeComponent();

            // These must come after InitializeComponent, because CombatantsList does not exist
            // before that call. Both fonts copy the family and size of the list's designer font
            // and differ only in style: DrawItem uses italic for monsters and bold for player
            // characters.
            _monsterFont = new Font(CombatantsList.Font.FontFamily, CombatantsList.Font.Size, FontStyle.Italic);
            _characterFont = new Font(CombatantsList.Font.FontFamily, CombatantsList.Font.Size, FontStyle.Bold);

            // Presenter is assigned before any event handler or the Combatants setter can run, and
            // both of those dereference it.
            Presenter = new CombatEncounterPresenter(this, playerCharacterRepository, monsterRepository);
            Presenter.DisplayAvailableMonsters();
            Presenter.DisplayAvailablePlayerCharacters();
        }
        #endregion

        #region ICombatEncounterView Interface
        /// <summary>
        /// The available combatants
        /// </summary>
        public ICombatant[] AvailableMonsters
        {
            // Replaces the whole drop-down contents. When the array is not empty, the first entry
            // is selected so that SelectedAvailableCombatant is non-null and the Add buttons act;
            // when it is empty, nothing is selected and the three Add handlers return early.
            set
            {
                AvailableCombatantsList.Items.Clear();
                AvailableCombatantsList.Items.AddRange(value);

                if ( AvailableCombatantsList.Items.Count > 0 )
                {
                    AvailableCombatantsList.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The combatants
        /// </summary>
        public ICombatant[] Combatants
        {
            // Reads value.Length, so the array must not be null. Rows are matched by position, so
            // the list's order is the order of the array.
            set
            {
                int existingCount = CombatantsList.Items.Count;
                int newCount = value.Length;

                for ( int index = 0; index < newCount; index++ )
                {
                    if ( index < existingCount )
                    {
                        // Existing rows are replaced in place instead of clearing the list. For
                        // example, with 5 rows shown and 3 new combatants, rows 0–2 are replaced
                        // and rows 4 and 3 are then removed. A row whose text changes is repainted.
                        if ( Presenter.FormatCombatantForDisplay((ICombatant)CombatantsList.Items[index]) != Presenter.FormatCombatantForDisplay(value[index]) )
                        {
                            CombatantsList.Invalidate(CombatantsList.GetItemRectangle(index));
                        }

                        // The comparison above must read the old item, so the replacement happens
                        // only after it.
                        CombatantsList.Items[index] = value[index];
                    }
                    else
                    {
                        CombatantsList.Items.Add(value[index]);
                    }
                }

                // Counting down means each RemoveAt index still refers to the intended row,
                // because every removal shifts only the rows after it.
                for ( int index = existingCount - 1; index >= newCount; index-- )
                {
                    CombatantsList.Items.RemoveAt(index);
                }

                // Rows may have been replaced or removed, so the previously highlighted row is
                // checked and the stored index is brought up to date.
                CombatantsList_TestSelectionRedraw();
            }
        }

        /// <summary>
        /// The combatant selected in the list
        /// </summary>
        public string CombatantSelectedInList
        {
            set
            {
                // Matches by Name and stops at the first hit, so the earliest of two same-named
                // rows is selected; when no name matches, the current selection is left unchanged.
                foreach ( ICombatant combatant in CombatantsList.Items )
                {
                    if ( combatant.Name == value )
                    {
                        CombatantsList.SelectedItem = combatant;

                        break;
                    }
                }
            }

            get
            {
                // Requires a selected row: SelectedItem is null when there is none, and Name is
                // then read from null.
                return ((ICombatant)CombatantsList.SelectedItem).Name;
            }
        }

        /// <summary>
        /// The current combatant
        /// </summary>
        public string CurrentCombatant
        {
            set
            {
                CurrentCombatantLabel.Text = value;
            }
        }

        /// <summary>
        /// New combatant name for next combatant to be added
        /// </summary>
        public string NewCombatantName
        {
            get
            {
                // Each read opens a modal dialog, so reading this property twice prompts the user
                // twice.
                return ModalStringPicker.GetString("Create New Combatant", "Enter the new combatant name:", string.Empty, 500);
            }
        }

        /// <summary>
        /// The selected combatant in the list
        /// </summary>
        public ICombatant SelectedAvailableCombatant
        {
            get
            {
                // The as cast yields null when nothing is selected, which is the condition the Add
                // handlers test.
                return AvailableCombatantsList.SelectedItem as ICombatant;
            }
        }

        /// <summary>
        /// The selected combatant in the list
        /// </summary>
        public ICombatant SelectedCombatant
        {
            set
            {
                var existingCombatant = CombatantsList.SelectedItem as ICombatant;

                // ICombatant is an interface, so != compares references. Assigning a different
                // item changes the selection, which raises SelectedIndexChanged and so calls
                // Presenter.SelectCombatant.
                if(existingCombatant != value)
                {
                    CombatantsList.SelectedItem = value;
                }
            }
            get
            {
                // Returns null when no row is selected.
                return (ICombatant)CombatantsList.SelectedItem;
            }
        }

        /// <summary>
        /// The attack powers of the selected combatant
        /// </summary>
        public string SelectedCombatantAttackPowers
        {
            get
            {
                return SelectedCombatantAttackPowersTextbox.Text;
            }
            set
            {
                SelectedCombatantAttackPowersTextbox.Text = value;
            }
        }

        /// <summary>
        /// The conditions of the selected combatant
        /// </summary>
        public string SelectedCombatantConditions
        {
            get
            {
                return SelectedCombatantContitionsTextbox.Text;
            }
            set
            {
                SelectedCombatantContitionsTextbox.Text = value;
            }
        }

        /// <summary>
        /// Current healing surges of the selected combatant
        /// </summary>
        public int SelectedCombatantCurrentHealingSurges
        {
            get
            {
                // The designer gives this control a range of 0 to 2000. Assigning a value outside
                // Minimum..Maximum makes NumericUpDown throw ArgumentOutOfRangeException, so the
                // setter relies on the presenter passing values inside that range.
                return Convert.ToInt32(SelectedCombatantCurrentSurgesNumeric.Value);
            }
            set
            {
                SelectedCombatantCurrentSurgesNumeric.Value = value;
            }
        }

        /// <summary>
        /// Current hit points of the selected combatant
        /// </summary>
        public int SelectedCombatantCurrentHitPoints
        {
            get
            {
                // The designer range is -500 to 2000, so negative hit points can be shown.
                return Convert.ToInt32(SelectedCombatantCurrentHitPointsNumeric.Value);
            }
            set
            {
                SelectedCombatantCurrentHitPointsNumeric.Value = value;
            }
        }

        /// <summary>
        /// Enable or disable display for the selected combatant's information
        /// </summary>
        public bool SelectedCombatantDisplayEnabled
        {
            set
            {
                // The group box and the Remove button are always enabled or disabled together.
                SelectedCombatantGroupbox.Enabled =
                RemoveCombatant.Enabled = value;
            }
        }

        /// <summary>
        /// Initiative score of the selected combatant
        /// </summary>
        public int SelectedCombatantInitiativeScore
        {
            get
            {
                // The designer range is -10 to 50; Convert.ToInt32 turns the decimal Value into an
                // int.
                return Convert.ToInt32(SelectedCombatantInitiativeNumeric.Value);
            }
            set
            {
                SelectedCombatantInitiativeNumeric.Value = value;
            }
        }

        /// <summary>
        /// Name of the selected combatant
        /// </summary>
        public string SelectedCombatantName
        {
            set
            {
                // The name appears as the group box caption rather than in a separate field.
                SelectedCombatantGroupbox.Text = value;
            }
        }

        /// <summary>
        /// Special Qualities of the selected combatant
        /// </summary>
        public string SelectedCombatantSpecialQualities
        {
            get
            {
                return SelectedCombatantSpecialQualitiesTextbox.Text;
            }
            set
            {
                SelectedCombatantSpecialQualitiesTextbox.Text = value;
            }
        }

        /// <summary>
        /// Tactics of the selected combatant
        /// </summary>
        public string SelectedCombatantTactics
        {
            get
            {
                return SelectedCombatantTacticsTextbox.Text;
            }
            set
            {
                SelectedCombatantTacticsTextbox.Text = value;
            }
        }

        /// <summary>
        /// Temporary hit points of the selected combatant
        /// </summary>
        public int SelectedCombatantTemporaryHitPoints
        {
            get
            {
                // The designer range is 0 to 2000, the same as for surges.
                return Convert.ToInt32(SelectedCombatantTemporaryHitPointsNumeric.Value);
            }
            set
            {
                SelectedCombatantTemporaryHitPointsNumeric.Value = value;
            }
        }

        /// <summary>
        /// Total number of combatants
        /// </summary>
        public int TotalCombatants
        {
            get
            {
                return CombatantsList.Items.Count;
            }
        }
        #endregion

        #region Private properties
        /// <summary>
        /// Set once in the constructor and never replaced afterwards.
        /// </summary>
        CombatEncounterPresenter Presenter { get; set; }
        #endregion

        #region Public methods
        /// <summary>
        /// Deselect the selected combatant
        /// </summary>
        public void DeselectCombatant()
        {
            // Setting -1 clears the selection; if a row was selected, SelectedIndexChanged fires
            // and the presenter is told.
            CombatantsList.SelectedIndex = -1;
        }
        #endregion

        #region private helper methods
        private void CombatantsList_TestSelectionRedraw()
        {
            // All three tests are needed. There must have been an earlier selection, it must
            // differ from the current one, and it must still be a valid row: if the list shrank
            // from 5 rows to 3, a stored index of 4 is skipped, because GetItemRectangle would
            // reject it.
            if ( _lastCombatantSelected >= 0 && _lastCombatantSelected != CombatantsList.SelectedIndex &&
                 _lastCombatantSelected < CombatantsList.Items.Count )
            {
                CombatantsList.Invalidate(CombatantsList.GetItemRectangle(_lastCombatantSelected));
            }
            
            // Stored even when it is -1, so a later selection does not repaint a row that was
            // never highlighted.
            _lastCombatantSelected = CombatantsList.SelectedIndex;
        }
        #endregion

        #region Event handlers
        private void AddCombatantButton_Click(object sender, EventArgs e)
        {
            // Nothing is added while no monster is available to choose.
            if ( SelectedAvailableCombatant == null )
            {
                return;
            }
            Presenter.AddMonster();
        }

        private void AddMultiple_Click(object sender, EventArgs e)
        {
            // Nothing is added while no monster is available to choose.
            if ( SelectedAvailableCombatant == null )
            {
                return;
            }
            // The prompt text names the chosen monster by DisplayName, and the returned number is
            // converted to int before it is passed to the presenter.
            Presenter.AddMultipleMonsters(Convert.ToInt32(ModalNumberPicker.GetNumber("Add Multiple Monsters", string.Format("Enter the number of {0}s to add:", SelectedAvailableCombatant.DisplayName), 1, 50, 1, 400)));
        }

        private void AddMultipleSameInit_Click(object sender, EventArgs e)
        {
            // This check must come before the prompt below reads DisplayName from the selected
            // monster.
            if ( SelectedAvailableCombatant == null )
            {
                return;
            }
            Presenter.AddMultipleMonstersSameInitiative(Convert.ToInt32(ModalNumberPicker.GetNumber("Add Multiple Monsters (with the same Initiative)", string.Format("Enter the number of {0}s to add:", SelectedAvailableCombatant.DisplayName), 1, 50, 1, 400)));
        }

        private void CombatantsList_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The background is drawn first, including the selection highlight, so the text
            // painted afterwards sits on top of it.
            e.DrawBackground();

            // Index is -1 when the list has no items to draw; in that case only the background and
            // the focus rectangle are painted.
            if ( e.Index >= 0 )
            {
                Brush textBrush = null;
                Font textFont = null;
                ICombatant combatant = (ICombatant)CombatantsList.Items[e.Index];

                // This is an exact type test, so a subclass of PlayerCharacter or Monster matches
                // neither branch.
                if ( typeof(PlayerCharacter) == combatant.GetType() )
                {
                    textFont  = _characterFont;
                    textBrush = Brushes.Blue;
                }
                else if ( typeof(Monster) == combatant.GetType() )
                {
                    textFont  = _monsterFont;
                    textBrush = Brushes.DarkGreen;
                }

                // The checks run in priority order. A selected row is always WhiteSmoke; otherwise
                // bloodied beats zero hit points. For example, a monster that is bloodied and has
                // 0 hit points is drawn in red, not black; once it is selected, it is drawn in
                // WhiteSmoke.
                if ( ((ListBox)sender).SelectedIndex == e.Index )
                {
                    textBrush = Brushes.WhiteSmoke;
                }
                else if ( combatant.Bloodied )
                {
                    textBrush = Brushes.Red;
                }
                else if ( combatant.CurrentHitPoints <= 0 )
                {
                    textBrush = Brushes.Black;
                }

                // The text comes from the same presenter formatter as the Format handler, so the
                // painted text and the list's item text agree.
                e.Graphics.DrawString(Presenter.FormatCombatantForDisplay(combatant), textFont, textBrush, e.Bounds, StringFormat.GenericDefault);
            }

            e.DrawFocusRectangle();
        }

        private void CombatantsList_Format(object sender, ListControlConvertEventArgs e)
        {
            // Supplies the list's formatted item text, so what the ListBox reports for a row
            // matches what DrawItem paints.
            e.Value = Presenter.FormatCombatantForDisplay((ICombatant)e.ListItem);
        }

        private void CombatantsList_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing or dragging with the left button can move the selection, so the old
            // highlighted row is checked for a repaint.
            if ( MouseButtons.Left == e.Button )
            {
                CombatantsList_TestSelectionRedraw();
            }
        }

        private void CombatantsList_MouseMove(object sender, MouseEventArgs e)
        {
            if ( MouseButtons.Left == e.Button )
            {
                CombatantsList_TestSelectionRedraw();
            }
        }

        private void CombatantsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires for every selection change, whether made by the user or set in code, so the
            // presenter always hears about it.
            Presenter.SelectCombatant();
        }

        private void DamageCombatant_Click(object sender, EventArgs e)
        {
            // The amount comes from a modal prompt and is converted to int before the presenter
            // applies it as damage.
            Presenter.DamageCurrentCombatant(Convert.ToInt32(ModalNumberPicker.GetNumber("Damage", "Enter the number of Hit Points of damage:", 0, 250, 0, 318)));
        }

        private void HealCombatant_Click(object sender, EventArgs e)
        {
            // Works the same way as Damage, with the prompted amount passed to the presenter as
            // healing.
            Presenter.HealCurrentCombatant(Convert.ToInt32(ModalNumberPicker.GetNumber("Heal", "Enter the number of Hit Points of healing:", 0, 250, 0, 314)));
        }

        private void NextCombatant_Click(object sender, EventArgs e)
        {
            // The presenter decides which combatant comes next.
            Presenter.AdvanceCombatToNextCombatant();
        }

        private void RemoveCombatant_Click(object sender, EventArgs e)
        {
            // The Remove button is enabled only while SelectedCombatantDisplayEnabled is true.
            Presenter.RemoveSelectedCombatant();
        }

        private void SpendHealingSurge_Click(object sender, EventArgs e)
        {
            // No amount is asked for here; the presenter handles spending the surge by itself.
            Presenter.SpendHealingSurge();
        }
        #endregion
    }
}
