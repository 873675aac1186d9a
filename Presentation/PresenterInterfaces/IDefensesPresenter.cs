/*
 * Declares presenter contracts for a combatant's health and defenses: each displays an ICombatant
 * through its view and saves edits made in the view back onto that combatant.
 */
using DnD4e.Interfaces;
using Presentation.ViewInterfaces;

namespace Presentation.PresenterInterfaces
{
	public interface IHealthPresenter
	{
		void DisplayCombatant(ICombatant combatant);
		void SaveChangesToCombatant();
		IHealthView View { get; set; }
		ICombatant Combatant { get; set; }
		void DamageCombatant();
		void HealCombatant();
		void SpendHealingSurge();
	}

	public interface IDefensesPresenter
	{
		IDefensesView View { get; set; }
		void DisplayCombatant(ICombatant combatant);
		void SaveChangesToCombatant();
	}
}
