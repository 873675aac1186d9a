/*
 * Creature size categories, from Tiny at zero up to Gargantuan at five.
 */
namespace DnD4e.Enums
{
    public enum CreatureSize
    {
        Tiny = 0,
        Small,
        Medium,
        Large,
        Huge,
        Gargantuan
    }
}
