/*
 * Gender options, with Male as zero and Female as one.
 */
namespace DnD4e.Enums
{
    public enum Gender
    {
        Male = 0,
        Female
    }
}
