/*
 * Monster roles; Artillery is zero, so it is a new Monster's default role.
 */
namespace DnD4e.Enums
{
    public enum MonsterRole
    {
        Artillery = 0,
        Brute,
        Controller,
        Lurker,
        Minion,
        Skirmisher,
        Soldier
    }
}
