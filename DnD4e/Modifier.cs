/*
 * Holds one bonus or penalty as an amount, the attribute it applies to as text, and a reason, with
 * value equality over all three. Equals(object) requires the exact Modifier type, so subclasses
 * never match. The == and != operators go through the static object.Equals, which handles nulls
 * before reaching the typed Equals. GetHashCode mixes the same three fields, so it changes
 * whenever a field is set.
 */
using System;
using DnD4e.Enums;

namespace DnD4e
{
    public class Modifier : IEquatable<Modifier>
    {
        public int Amount { get; set; }
        public string Attribute { get; set; }
        public ModificationReason Reason { get; set; }

        #region Equatable
        public bool Equals(Modifier obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.Amount == Amount && Equals(obj.Attribute, Attribute) && Equals(obj.Reason, Reason);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof (Modifier)) return false;
            return Equals((Modifier) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int result = Amount;
                // A null Attribute hashes as zero, matching Equals, which treats two null
                // attributes as equal.
                result = (result*397) ^ (Attribute != null ? Attribute.GetHashCode() : 0);
                result = (result*397) ^ Reason.GetHashCode();
                return result;
            }
        }

        public static bool operator ==(Modifier left, Modifier right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Modifier left, Modifier right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
