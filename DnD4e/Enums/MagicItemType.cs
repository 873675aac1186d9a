/*
 * Magic item categories, numbered from Armor at zero through Companion at eighteen, covering worn
 * gear, implements, consumables and companions.
 */
namespace DnD4e.Enums
{
    public enum MagicItemType
    {
        Armor = 0,
        Weapon,
        HolySymbol,
        Rod,
        Orb,
        Staff,
        Wand,
        Arms,
        Feet,
        Hands,
        Head,
        Neck,
        Rings,
        Waist,
        Item,
        Potion,
        Consumable,
        Mount,
        Companion
    }
}
