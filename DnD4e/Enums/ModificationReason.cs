/*
 * Reasons recorded on a Modifier, numbered from Class at zero through Miscellaneous.
 */
namespace DnD4e.Enums
{
    public enum ModificationReason
    {
        Class = 0,
        Feat,
        Item,
        Racial,
        Power,
        Miscellaneous
    }
}
