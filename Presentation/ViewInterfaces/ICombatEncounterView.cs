/*
 * Declares the combat encounter view contract. The presenter sets the lists of available monsters
 * and of combatants, and fills in the selected combatant's fields. It reads back user input, such
 * as the new combatant's name, the selected combatants and the edited initiative, conditions, hit
 * points and surges. Set-only members, like CurrentCombatant and SelectedCombatantName, are
 * display-only.
 */
using DnD4e.Interfaces;

namespace Presentation.ViewInterfaces
{
  public interface ICombatEncounterView
  {
    ICombatant[] AvailableMonsters { set; }

    ICombatant[] Combatants { set; }

    string CombatantSelectedInList { get; set; }

    string CurrentCombatant { set; }

    string NewCombatantName { get; }

    ICombatant SelectedAvailableCombatant { get; }

    ICombatant SelectedCombatant { get; set; }

    string SelectedCombatantAttackPowers { get; set; }

    string SelectedCombatantConditions { get; set; }

    bool SelectedCombatantDisplayEnabled { set; }

    int SelectedCombatantInitiativeScore { get; set; }

    string SelectedCombatantName { set; }

    string SelectedCombatantSpecialQualities { get; set; }

    string SelectedCombatantTactics { get; set; }

    int TotalCombatants { get; }

		int SelectedCombatantCurrentHitPoints { get; set; }

		int SelectedCombatantTemporaryHitPoints { get; set; }

		int SelectedCombatantCurrentHealingSurges { get; set; }

		/// <summary>
		/// Clears the current selection through the view, separately from assigning
		/// SelectedCombatant.
		/// </summary>
		void DeselectCombatant();
  }
}
