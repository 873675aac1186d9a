/*
 * Alignment choices, numbered from zero in declared order, LawfulGood through ChaoticEvil.
 */
namespace DnD4e.Enums
{
    public enum Alignment
    {
        LawfulGood = 0,
        Good,
        Unaligned,
        Evil,
        ChaoticEvil
    }
}
