/*
 * Armor group categories, numbered from Cloth at zero through Heavy at six.
 */
namespace DnD4e.Enums
{
    public enum ArmorGroup
    {
        Cloth = 0,
        Leather,
        Hide,
        Chainmail,
        Scale,
        Plate,
        Heavy
    }
}
