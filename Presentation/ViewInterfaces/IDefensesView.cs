/*
 * Declares the health and defenses view contracts, each paired with its presenter interface
 * through a set-only Presenter property. Members with getters carry values the presenter can read
 * back, such as current hit points and defense totals. Set-only members, such as the ability,
 * class and item bonuses and BaseDefense, are display-only.
 */
using Presentation.PresenterInterfaces;

namespace Presentation.ViewInterfaces
{
  public interface IHealthView
  {
    int CurrentHealingSurges { get; set; }

    int CurrentHitPoints { get; set; }

    int HealingSurges { get; set; }

    int HealingSurgeValue { get; set; }

    /// <summary>
    /// Get-only, so the presenter can read this amount but never set it.
    /// </summary>
    int HitPointChangeValue { get; }

    int HitPoints { get; set; }

    IHealthPresenter Presenter { set; }

    int TemporaryHitPoints { get; set; }
  }

   public interface IDefensesView
  {
    int ArmorClass { get; set; }

    int ArmorClassAbilityBonus { set; }

    int ArmorClassBonusFromArmor { set; }

    int ArmorClassClassBonus { set; }

    int BaseDefense { set; }

    int FortitudeDefense { get; set; }

    int FortitudeDefenseAbilityBonus { set; }

    int FortitudeDefenseBonusFromItem { set; }

    int FortitudeDefenseClassBonus { set; }

    int ReflexDefense { get; set; }

    int ReflexDefenseAbilityBonus { set; }

    int ReflexDefenseBonusFromItem { set; }

    int ReflexDefenseClassBonus { set; }

    int WillpowerDefense { get; set; }

    int WillpowerDefenseAbilityBonus { set; }

    int WillpowerDefenseBonusFromItem { set; }

    int WillpowerDefenseClassBonus { set; }

	   IDefensesPresenter Presenter { set; }
  }
}
