/*
 * Builds a character from a file; the XML implementation returns null on failure.
 */
using DnD4e;

namespace Services.Interfaces
{
	public interface IDungeonsAndDragonsInsiderPlayerCharacterImporter
	{
		PlayerCharacter ImportPlayerCharacter(string filePath);
	}
}
