/*
 * The six ability score names, numbered zero to five in order.
 */
namespace DnD4e.Enums
{
    public enum AttributeName
    {
        Strength = 0,
        Dexterity,
        Constitution,
        Intellegence,
        Wisdom,
        Charisma
    }
}
