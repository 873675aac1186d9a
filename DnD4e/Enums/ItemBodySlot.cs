/*
 * Item body slots, numbered from Weapon at zero through None at nine.
 */
namespace DnD4e.Enums
{
    public enum ItemBodySlot
    {
        Weapon = 0,
        Head,
        Neck,
        Armor,
        Arms,
        Hands,
        Ring,
        Waist,
        Feet,
        None
    }
}
