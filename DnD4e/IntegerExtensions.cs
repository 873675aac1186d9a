namespace DnD4e
{
    public static class IntegerExtensions
    {
        /// <summary>
        /// Signed text of a bonus: 3 gives "+3", -1 gives "-1" and 0 gives "+0".
        /// </summary>
        public static string ToModifierString(this int value)
        {
            return value.ToString("+0;-0");
        }
    }
}
