/*
 * Armor weight classes: Light, Heavy and None, numbered zero to two.
 */
namespace DnD4e.Enums
{
    public enum ArmorWeight
    {
        Light = 0,
        Heavy,
        None
    }
}
