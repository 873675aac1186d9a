/*
 * Adds an order-insensitive equality check between two non-generic lists, based on count and
 * membership.
 */
using System.Collections;

namespace DnD4e
{
    public static class ListExtensions
    {
        public static bool Equivalent(this IList list, IList secondList)
        {
            if (list == null && secondList == null) return true;

            if ((list != null && secondList == null) || (list == null)) return false;

            if (list.Count != secondList.Count) return false;

            // Membership alone is checked, so duplicates aren't tallied: [a,a,b] and [a,b,b] both
            // have count 3 and pass.
            foreach (var item in list)
            {
                if (!secondList.Contains(item)) return false;
            }

            return true;
        }
    }
}
