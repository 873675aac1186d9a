/*
 * Weapon groups, numbered from Axe at zero through Staff at twelve.
 */
namespace DnD4e.Enums
{
    public enum WeaponGroup
    {
        Axe = 0,
        Bow,
        Crossbow,
        Flail,
        Hammer,
        HeavyBlade,
        LightBlade,
        Mace,
        Pick,
        Polearm,
        Sling,
        Spear,
        Staff
    }
}
