/*
 * Models a monster as a combatant: plain settable stats plus derived values for bloodied state,
 * display name and experience points. Hit point changes go through Damage and Heal, which adjust
 * TemporaryHitPoints and then CurrentHitPoints. The CurrentHitPoints setter caps the value at
 * HitPoints only once HitPoints is non-zero, so a value assigned before HitPoints skips the cap.
 * Healing surges are not tracked. Equality and hashing cover every stored property, including
 * current and temporary hit points and Index, so the same monster compares differently after it
 * takes damage.
 */
using System;
using DnD4e.Enums;
using DnD4e.Interfaces;

namespace DnD4e
{
    public class Monster : ICombatant, IEquatable<Monster>
    {
        /// <summary>
        /// Leaves every property at its default: zero, false, null, Index unset, Role Artillery and
        /// Size Tiny.
        /// </summary>
        public Monster()
        {
        }

        public int ActionPoints { get; set; }
        public int ArmorClassDefense { get; set; }
        public string AtWillPowers { get; set; }

        /// <summary>
        /// Compares against the rounded-down half; a monster at or below that mark, including zero
        /// or negative hit points, counts as bloodied, and with HitPoints 0 the mark is 0.
        /// </summary>
        public bool Bloodied
        {
            get { return CurrentHitPoints <= BloodiedHitPoints; }
        }

        public int BloodiedHitPoints
        {
            // Integer division drops the remainder: HitPoints 45 gives 22, so 22 is bloodied and
            // 23 is not.
            get { return HitPoints/2; }
        }

        public int Charisma { get; set; }
        public string Conditions { get; set; }
        public int Constitution { get; set; }

        /// <summary>
        /// Monsters keep no healing surges: reads return zero and writes are dropped, which still
        /// satisfies ICombatant.
        /// </summary>
        public int CurrentHealingSurges
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// Backing field for CurrentHitPoints, read directly by Equals and GetHashCode.
        /// </summary>
        private int _currentHitPoints;
        public int CurrentHitPoints {
            get { return _currentHitPoints; }
            set
            {
                _currentHitPoints = value;
                // HitPoints of zero turns the cap off. There is no lower bound, so damage can take
                // the value below zero. Example: HitPoints 40 and an assignment of 55 stores 40.
                if (_currentHitPoints > HitPoints && HitPoints != 0)
                {
                    _currentHitPoints = HitPoints;
                }
            }
        }

        public int Dexterity { get; set; }

        public string DisplayName
        {
            get
            {
                // With Index 3, Name "Goblin" gives "Goblin 3"; without an Index the Name is
                // returned as is, null included.
                if (Index != null)
                    return String.Format("{0} {1}", Name, Index);
                return Name;
            }
        }

        public bool Elite { get; set; }

        public string Equipment { get; set; }

        public int ExperiencePointValue
        {
            get
            {
                // Levels outside 2 to 40, including 1, zero and negatives, fall through the switch
                // and keep the base of 100.
                var baseExperience = 100;
                switch (Level)
                {
                    case 2:
                        baseExperience = 125;
                        break;
                    case 3:
                        baseExperience = 150;
                        break;
                    case 4:
                        baseExperience = 175;
                        break;
                    case 5:
                        baseExperience = 200;
                        break;
                    case 6:
                        baseExperience = 250;
                        break;
                    case 7:
                        baseExperience = 300;
                        break;
                    case 8:
                        baseExperience = 350;
                        break;
                    case 9:
                        baseExperience = 400;
                        break;
                    case 10:
                        baseExperience = 500;
                        break;
                    case 11:
                        baseExperience = 600;
                        break;
                    case 12:
                        baseExperience = 700;
                        break;
                    case 13:
                        baseExperience = 800;
                        break;
                    case 14:
                        baseExperience = 1000;
                        break;
                    case 15:
                        baseExperience = 1200;
                        break;
                    case 16:
                        baseExperience = 1400;
                        break;
                    case 17:
                        baseExperience = 1600;
                        break;
                    case 18:
                        baseExperience = 2000;
                        break;
                    case 19:
                        baseExperience = 2400;
                        break;
                    case 20:
                        baseExperience = 2800;
                        break;
                    case 21:
                        baseExperience = 3200;
                        break;
                    case 22:
                        baseExperience = 4150;
                        break;
                    case 23:
                        baseExperience = 5100;
                        break;
                    case 24:
                        baseExperience = 6050;
                        break;
                    case 25:
                        baseExperience = 7000;
                        break;
                    case 26:
                        baseExperience = 9000;
                        break;
                    case 27:
                        baseExperience = 11000;
                        break;
                    case 28:
                        baseExperience = 13000;
                        break;
                    case 29:
                        baseExperience = 15000;
                        break;
                    case 30:
                        baseExperience = 19000;
                        break;
                    case 31:
                        baseExperience = 23000;
                        break;
                    case 32:
                        baseExperience = 27000;
                        break;
                    case 33:
                        baseExperience = 31000;
                        break;
                    case 34:
                        baseExperience = 39000;
                        break;
                    case 35:
                        baseExperience = 47000;
                        break;
                    case 36:
                        baseExperience = 55000;
                        break;
                    case 37:
                        baseExperience = 63000;
                        break;
                    case 38:
                        baseExperience = 79000;
                        break;
                    case 39:
                        baseExperience = 95000;
                        break;
                    case 40:
                        baseExperience = 111000;
                        break;
                }

                // Only the first matching flag applies, checked in the order Elite, Solo, Minion,
                // so an Elite that is also Solo earns double rather than five times. Example:
                // level 10 has a base of 500, so Elite gives 1000 and Solo 2500.
                if (Elite)
                    return (baseExperience*2);
                if (Solo)
                    return baseExperience*5;
                // Only reached when neither Elite nor Solo is set.
                if (Role == MonsterRole.Minion)
                    return (int) Math.Round(baseExperience*1.0m/4.0m, 0, MidpointRounding.AwayFromZero);
                return baseExperience;
            }
        }

        public int FortitudeDefense { get; set; }
        public int HitPoints { get; set; }
        public int? Index { get; set; }
        public int InitiativeModifier { get; set; }
        public int InitiativeScore { get; set; }
        public int Intelligence { get; set; }
        public string Keywords { get; set; }
        public bool Leader { get; set; }
        public int Level { get; set; }
        public string Name { get; set; }
        public string Origin { get; set; }
        public int Perception { get; set; }
        public int ReflexDefense { get; set; }

        public MonsterRole Role { get; set; }

        public int SavingThrows { get; set; }
        public string Senses { get; set; }
        public CreatureSize Size { get; set; }
        public string Skills { get; set; }
        public bool Solo { get; set; }
        public string SpecialQualities { get; set; }
        public int Speed { get; set; }
        public string AlternateMovementModes { get; set; }
        public int Strength { get; set; }
        public string Tactics { get; set; }
        public int TemporaryHitPoints { get; set; }
        public int WillpowerDefense { get; set; }
        public int Wisdom { get; set; }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type match, so an instance of a subclass never equals a Monster.
            if (obj.GetType() != typeof (Monster)) return false;
            return Equals((Monster) obj);
        }

        /// <summary>
        /// Mixes the same fields Equals compares, each multiplied by 397 and then XORed, wrapping
        /// on overflow inside unchecked. A null Index hashes like Index 0, but Equals still tells
        /// those two apart.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int result = _currentHitPoints;
                result = (result*397) ^ ActionPoints;
                result = (result*397) ^ ArmorClassDefense;
                result = (result*397) ^ (AtWillPowers != null ? AtWillPowers.GetHashCode() : 0);
                result = (result*397) ^ Charisma;
                result = (result*397) ^ (Conditions != null ? Conditions.GetHashCode() : 0);
                result = (result*397) ^ Constitution;
                result = (result*397) ^ Dexterity;
                result = (result*397) ^ Elite.GetHashCode();
                result = (result*397) ^ (Equipment != null ? Equipment.GetHashCode() : 0);
                result = (result*397) ^ FortitudeDefense;
                result = (result*397) ^ HitPoints;
                result = (result*397) ^ (Index != null ? Index.Value : 0);
                result = (result*397) ^ InitiativeModifier;
                result = (result*397) ^ InitiativeScore;
                result = (result*397) ^ Intelligence;
                result = (result*397) ^ (Keywords != null ? Keywords.GetHashCode() : 0);
                result = (result*397) ^ Leader.GetHashCode();
                result = (result*397) ^ Level;
                result = (result*397) ^ (Name != null ? Name.GetHashCode() : 0);
                result = (result*397) ^ (Origin != null ? Origin.GetHashCode() : 0);
                result = (result*397) ^ Perception;
                result = (result*397) ^ ReflexDefense;
                result = (result*397) ^ Role.GetHashCode();
                result = (result*397) ^ SavingThrows;
                result = (result*397) ^ (Senses != null ? Senses.GetHashCode() : 0);
                result = (result*397) ^ Size.GetHashCode();
                result = (result*397) ^ (Skills != null ? Skills.GetHashCode() : 0);
                result = (result*397) ^ Solo.GetHashCode();
                result = (result*397) ^ (SpecialQualities != null ? SpecialQualities.GetHashCode() : 0);
                result = (result*397) ^ Speed;
                result = (result*397) ^ (AlternateMovementModes != null ? AlternateMovementModes.GetHashCode() : 0);
                result = (result*397) ^ Strength;
                result = (result*397) ^ (Tactics != null ? Tactics.GetHashCode() : 0);
                result = (result*397) ^ TemporaryHitPoints;
                result = (result*397) ^ WillpowerDefense;
                result = (result*397) ^ Wisdom;
                return result;
            }
        }

        /// <summary>
        /// Temporary hit points absorb damage first, and only the excess reaches CurrentHitPoints.
        /// Example: 5 temporary and 8 damage leaves 0 temporary and takes 3 off current hit points,
        /// while 8 temporary and 5 damage leaves 3 temporary and current hit points untouched. A
        /// negative amount with non-negative temporary hit points takes this first branch and
        /// raises TemporaryHitPoints.
        /// </summary>
        public void Damage(int hitPointsLost)
        {
            if (TemporaryHitPoints >= hitPointsLost)
            {
                TemporaryHitPoints -= hitPointsLost;
                return;
            }
            hitPointsLost = hitPointsLost - TemporaryHitPoints;
            TemporaryHitPoints = 0;
            // Assigns through the setter, so the HitPoints cap is applied here as well.
            CurrentHitPoints = CurrentHitPoints - hitPointsLost;
        }

        public bool Equals(Monster obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Compares the backing field rather than the property. Strings compare by value, and
            // Index compares through Nullable.Equals, so a null Index matches only another null
            // Index.
            return obj._currentHitPoints == _currentHitPoints && obj.ActionPoints == ActionPoints &&
                   obj.ArmorClassDefense == ArmorClassDefense && Equals(obj.AtWillPowers, AtWillPowers) &&
                   obj.Charisma == Charisma && Equals(obj.Conditions, Conditions) &&
                   obj.Constitution == Constitution && obj.Dexterity == Dexterity && obj.Elite.Equals(Elite) &&
                   Equals(obj.Equipment, Equipment) && obj.FortitudeDefense == FortitudeDefense &&
                   obj.HitPoints == HitPoints && obj.Index.Equals(Index) &&
                   obj.InitiativeModifier == InitiativeModifier && obj.InitiativeScore == InitiativeScore &&
                   obj.Intelligence == Intelligence && Equals(obj.Keywords, Keywords) && obj.Leader.Equals(Leader) &&
                   obj.Level == Level && Equals(obj.Name, Name) && Equals(obj.Origin, Origin) &&
                   obj.Perception == Perception && obj.ReflexDefense == ReflexDefense && Equals(obj.Role, Role) &&
                   obj.SavingThrows == SavingThrows && Equals(obj.Senses, Senses) && Equals(obj.Size, Size) &&
                   Equals(obj.Skills, Skills) && obj.Solo.Equals(Solo) && Equals(obj.SpecialQualities, SpecialQualities)
                   && obj.Speed == Speed && Equals(obj.AlternateMovementModes, AlternateMovementModes) &&
                   obj.Strength == Strength && Equals(obj.Tactics, Tactics) &&
                   obj.TemporaryHitPoints == TemporaryHitPoints && obj.WillpowerDefense == WillpowerDefense &&
                   obj.Wisdom == Wisdom;
        }

        public void Heal(int hitPointsRecovered)
        {
            // Goes through the setter, so healing stops at HitPoints when HitPoints is non-zero,
            // and temporary hit points stay unchanged. Example: HitPoints 40, current 35 and
            // healing of 10 gives 40.
            CurrentHitPoints += hitPointsRecovered;
        }

        public static bool operator ==(Monster left, Monster right)
        {
            // The static object.Equals returns true for two nulls and false when only one side is
            // null. Otherwise it calls the Equals(object) override, so comparisons against null
            // never throw.
            return Equals(left, right);
        }

        public static bool operator !=(Monster left, Monster right)
        {
            return !Equals(left, right);
        }
    }
}
