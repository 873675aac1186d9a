/*
 * Declares a magic item view whose members are all read-write: name, level, enhancement, text for
 * the type, critical hit, property, daily power and special fields, and three boolean flags.
 */
namespace Presentation.ViewInterfaces
{
  public interface IMagicItemView
  {
    string ItemName { get; set; }

    int ItemLevel { get; set; }

    int Enhancement { get; set; }

    string FlavorText { get; set; }

    string ItemType { get; set; }

    bool ArmorClass { get; set; }

    bool AttacksAndDamage { get; set; }

    bool FortReflexWill { get; set; }

    string CriticalHitBonus { get; set; }

    string CriticalHitEffect { get; set; }

    string Property { get; set; }

    string DailyPower { get; set; }

    string Special { get; set; }
  }
}
