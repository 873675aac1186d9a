using System;
using DnD4e.Enums;

namespace DnD4e
{
    /// <summary>
    /// One ability score of a character, such as Strength 16.
    /// </summary>
    public class Attribute
    {
        public AttributeName Name { get; set; }
        public int Score { get; set; }

        /// <summary>
        /// Read-only. Rounded down, so 16 gives 3 and 9 gives -1.
        /// </summary>
        public int Modifier
        {
            get { return (int)Math.Floor((Score - 10) / 2.0); }
        }

        /// <summary>
        /// Equal when every value is, so a copy read back from a file equals its original.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as Attribute;
            return other != null && other.Name == Name && other.Score == Score;
        }

        public override int GetHashCode()
        {
            return Score;
        }
    }
}
