/*
 * Imports a monster by name; the compendium implementation returns null on failure.
 */
using DnD4e;

namespace Services.Interfaces
{
	public interface IDungeonsAndDragonsInsiderMonsterImporter
	{
		Monster ImportMonster(string monsterName);
	}
}
