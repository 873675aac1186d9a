/*
 * Holds one combat participant's figures (defenses, hit points, healing surges, initiative and
 * death saves) as plain stored values with none derived, so callers must keep them consistent
 * themselves. DisplayName adds the optional Index to Name to tell apart entries that share a name.
 * Equals and GetHashCode cover the fields listed in Equals with the same pattern Character uses,
 * and ToString writes indented XML through XmlSerializer.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DnD4e
{
    /// <summary>
    /// Represents a monster for the DnD4e.Adventure class
    /// </summary>
    public class Combatant : IEquatable<Combatant>
    {
        public String AlternateMovementModes { get; set; }
        public Int32 ArmorClassDefense { get; set; }
        public String AttackPowers { get; set; }
        public String Conditions { get; set; }
        public Int32 CurrentHealingSurges { get; set; }
        public Int32 CurrentHitPoints { get; set; }

        public string DisplayName
        {
            // A null Index gives just Name, while Name "Orc" with Index 2 gives "Orc 2". Being
            // get-only, this is left out of the XML from ToString.
            get { return this.Index != null ? string.Format("{0} {1}", Name, Index.GetValueOrDefault()) : Name; }
        }

        public Int32 FailedDeathSavingThrows { get; set; }
        public Int32 FortitudeDefense { get; set; }

        public Int32 HealingSurges { get; set; }
        public Int32 HealingSurgeValue { get; set; }
        public Int32 HitPoints { get; set; }

        /// <summary>
        /// Nullable, so "no number" is a different value from 0.
        /// </summary>
        public Int32? Index { get; set; }
        public Int32 Initiative { get; set; }

        public String Name { get; set; }
        public Boolean PlayerCharacter { get; set; }
        public Int32 ReflexDefense { get; set; }

        public Int32 Speed { get; set; }
        public String Tactics { get; set; }

        public Int32 TemporaryHitPoints { get; set; }
        public Boolean UsedSecondWind { get; set; }
        public Int32 WillpowerDefense { get; set; }

        /// <summary>Compare this Combatant with obj</summary>
        /// <param name="obj">Combatant to compare</param>
        /// <returns>True if they are equal</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type test, so instances of derived classes never equal a Combatant here.
            if (obj.GetType() != typeof(Combatant)) return false;
            return Equals((Combatant)obj);
        }

        /// <summary>Get the hash code for this object</summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Same multiply-by-397-and-XOR folding as Character, with null strings adding 0. A
                // null Index and an Index of 0 both add 0 and so collide, but Equals still tells
                // them apart.
                var hashCode = (AlternateMovementModes != null ? AlternateMovementModes.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ ArmorClassDefense;
                hashCode = (hashCode * 397) ^ (AttackPowers != null ? AttackPowers.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Conditions != null ? Conditions.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ CurrentHealingSurges;
                hashCode = (hashCode * 397) ^ CurrentHitPoints;
                hashCode = (hashCode * 397) ^ FailedDeathSavingThrows;
                hashCode = (hashCode * 397) ^ FortitudeDefense;
                hashCode = (hashCode * 397) ^ HealingSurges;
                hashCode = (hashCode * 397) ^ HealingSurgeValue;
                hashCode = (hashCode * 397) ^ HitPoints;
                hashCode = (hashCode * 397) ^ (Index.HasValue ? Index.Value : 0);
                hashCode = (hashCode * 397) ^ Initiative;
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ ReflexDefense;
                hashCode = (hashCode * 397) ^ Speed;
                hashCode = (hashCode * 397) ^ (Tactics != null ? Tactics.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ TemporaryHitPoints;
                hashCode = (hashCode * 397) ^ UsedSecondWind.GetHashCode();
                hashCode = (hashCode * 397) ^ WillpowerDefense;
                return hashCode;
            }
        }

        /// <summary>Gets the XML representation of this Combatant</summary>
        /// <returns>Gets the XML representation of this Combatant</returns>
        public override string ToString()
        {
            MemoryStream memStream;
            XmlSerializer serializer;
            XmlTextWriter writer;
            UTF7Encoding encoder;

            memStream = new MemoryStream();

            // Works because the class has no explicit constructor, so its implicit public
            // parameterless one satisfies XmlSerializer.
            serializer = new XmlSerializer(GetType());
            writer = new XmlTextWriter(memStream, Encoding.UTF7);
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 1;
            writer.IndentChar = '\t';

            serializer.Serialize(writer, this);
            memStream = (MemoryStream)writer.BaseStream;
            encoder = new UTF7Encoding();

            // Decodes with the same UTF-7 encoding used to write, then breaks adjacent tags onto
            // separate lines with CRLF.
            return encoder.GetString(memStream.ToArray()).Replace("><", ">\r\n<");
        }

        /// <summary>Check if this Combatant is equal to the other</summary>
        /// <param name="obj">Combatant to compare</param>
        /// <returns>True if they are equal</returns>
        public bool Equals(Combatant obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Index is compared with Nullable Equals: two nulls match, but null and 0 do not.
            return Equals(obj.AlternateMovementModes, AlternateMovementModes) && obj.ArmorClassDefense == ArmorClassDefense && Equals(obj.AttackPowers, AttackPowers) && Equals(obj.Conditions, Conditions) && obj.CurrentHealingSurges == CurrentHealingSurges && obj.CurrentHitPoints == CurrentHitPoints && obj.FailedDeathSavingThrows == FailedDeathSavingThrows && obj.FortitudeDefense == FortitudeDefense && obj.HealingSurges == HealingSurges && obj.HealingSurgeValue == HealingSurgeValue && obj.HitPoints == HitPoints && obj.Index.Equals(Index) && obj.Initiative == Initiative && Equals(obj.Name, Name) && obj.ReflexDefense == ReflexDefense && obj.Speed == Speed && Equals(obj.Tactics, Tactics) && obj.TemporaryHitPoints == TemporaryHitPoints && obj.UsedSecondWind.Equals(UsedSecondWind) && obj.WillpowerDefense == WillpowerDefense;
        }

        /// <summary>Equality test operator</summary>
        public static bool operator ==(Combatant left, Combatant right)
        {
            // Two nulls are equal and one null is not, and otherwise this calls the Equals(object)
            // override, so == never throws on null operands.
            return Equals(left, right);
        }

        /// <summary>Inequality test operator</summary>
        public static bool operator !=(Combatant left, Combatant right)
        {
            return !Equals(left, right);
        }
    }
}
