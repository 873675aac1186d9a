/*
 * Contract for anything that takes part in a fight: defenses, hit points, healing surges,
 * initiative and condition text, plus Damage and Heal to change hit points. Index is nullable, so
 * a combatant can carry no number, and Monster then shows its bare name.
 */
namespace DnD4e.Interfaces
{
    public interface ICombatant
    {
        int? Index { get; set; }
        string AlternateMovementModes { get; }
        int ArmorClassDefense { get; }
        string AtWillPowers { get; }
        bool Bloodied { get; }
        string Conditions { get; set; }
        int CurrentHealingSurges { get; set; }
        int CurrentHitPoints { get; set; }
        string DisplayName { get; }
        int FortitudeDefense { get; }
        int HitPoints { get; }
        int InitiativeModifier { get; set; }
        int InitiativeScore { get; set; }
        string Name { get; set; }
        int ReflexDefense { get; }
        string SpecialQualities { get; }
        int Speed { get; }
        string Tactics { get; }
        int TemporaryHitPoints { get; set; }
        int WillpowerDefense { get; }
        void Damage(int hitPointsLost);
        void Heal(int hitPointsRecovered);
    }
}
