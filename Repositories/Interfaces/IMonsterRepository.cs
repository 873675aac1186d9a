/*
 * Contract for loading, listing and saving monsters, each stored by name.
 */
using System.Collections.ObjectModel;

namespace Repositories.Interfaces
{
	public interface IMonsterRepository
	{
		DnD4e.Monster GetByName(string name);
		ReadOnlyCollection<string> GetMonsterNames();
		void Save(DnD4e.Monster monster);
	}
}
