/*
 * Declares the members a monster view must expose: level, defenses, ability scores, size, role and
 * descriptive text. Nearly all members can be both written and read back through the interface.
 * MonsterName and ExperiencePointValue can only be written, and SaveAsName can only be read.
 * CreatureSize and MonsterRole come from DnD4e.Enums.
 */
using DnD4e.Enums;

namespace Presentation.ViewInterfaces
{
    // ReSharper disable ClassNeverInstantiated.Global
    public interface IMonsterView
    {
        #region Setter Only Properties

        /// <summary>
        /// Write-only, so callers can push a name into the view but cannot read it back through
        /// this interface and must get it elsewhere.
        /// </summary>
        string MonsterName { set; }

        int ExperiencePointValue { set; }

        #endregion


        #region Get/Set Properties

        int ActionPoints { get; set; }

        int ArmorClass { get; set; }

        string AttackPowers { get; set; }

        int Charisma { get; set; }

        int Constitution { get; set; }

        int Dexterity { get; set; }

        bool Elite { get; set; }

        string Equipment { get; set; }

        int FortitudeDefense { get; set; }

        int HitPoints { get; set; }

        int InitiativeModifier { get; set; }

        int Intelligence { get; set; }

        string Keywords { get; set; }

        bool Leader { get; set; }

        int Level { get; set; }

        CreatureSize MonsterSize { get; set; }

        string Origin { get; set; }

        int Perception { get; set; }

        int ReflexDefense { get; set; }

        MonsterRole Role { get; set; }

        /// <summary>
        /// The only read-only member: the view supplies this name, and callers cannot assign it.
        /// </summary>
        string SaveAsName { get; }

        int SavingThrows { get; set; }

        string Senses { get; set; }

        string Skills { get; set; }

        bool Solo { get; set; }

        string SpecialQualities { get; set; }

        int Speed { get; set; }

        string SpeedAdditional { get; set; }

        int Strength { get; set; }

        string Tactics { get; set; }

        int WillpowerDefense { get; set; }

        int Wisdom { get; set; }

        #endregion
    }
}
