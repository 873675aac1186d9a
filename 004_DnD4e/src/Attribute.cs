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
    }
}
