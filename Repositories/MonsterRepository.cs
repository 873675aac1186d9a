/*
 * Stores each monster as an XML file named after it in a Monsters folder under the current
 * directory, which the constructor creates. Save serializes a monster there, GetMonsterNames lists
 * the file names without extension, and GetByName reads one back and tidies its text fields before
 * returning it.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using DnD4e;
using Repositories.Interfaces;
using System.Collections.ObjectModel;

namespace Repositories
{
	public class MonsterRepository : IMonsterRepository
	{
		#region Private Constants

		const string MONSTER_PATH_AND_EXTENSION = "Monster";

		#endregion

		#region Constructors

		public MonsterRepository()
		{
			// The folder name is the constant plus "s", so "Monsters", relative to the current
			// directory.
			if (!Directory.Exists(string.Format("{0}s", MONSTER_PATH_AND_EXTENSION)))
				Directory.CreateDirectory(string.Format("{0}s", MONSTER_PATH_AND_EXTENSION));
		}

		#endregion

		#region IMonsterRepository Members

		public DnD4e.Monster GetByName(string name)
		{
			// An empty name yields null; a name with no matching file makes StreamReader throw.
			if (name == string.Empty)
				return null;

			XmlSerializer serializer = new XmlSerializer(typeof(DnD4e.Monster));
			string filePath = string.Format("{1}s\\{0}.{1}", name, MONSTER_PATH_AND_EXTENSION);
			using (TextReader filestream = new StreamReader(filePath))
				if (serializer.Deserialize(filestream) is DnD4e.Monster monster)
				{
					// Missing text fields become empty strings so the Replace calls below never
					// see null, then bare \n breaks become Environment.NewLine.
					monster.AtWillPowers = monster.AtWillPowers ?? string.Empty;
					monster.Conditions = monster.Conditions ?? string.Empty;
					monster.Tactics = monster.Tactics ?? string.Empty;
					monster.SpecialQualities = monster.SpecialQualities ?? string.Empty;
					monster.Skills = monster.Skills ?? string.Empty;
					monster.AtWillPowers = monster.AtWillPowers.Replace("\n", Environment.NewLine);
					monster.Conditions = monster.Conditions.Replace("\n", Environment.NewLine);
					monster.Tactics = monster.Tactics.Replace("\n", Environment.NewLine);
					monster.SpecialQualities = monster.SpecialQualities.Replace("\n", Environment.NewLine);
					monster.Skills = monster.Skills.Replace("\n", Environment.NewLine);
					// Every loaded monster starts at InitiativeScore 0, whatever the file held.
					monster.InitiativeScore = 0;
					return monster;
				}

			return null;
		}

		public ReadOnlyCollection<string> GetMonsterNames()
		{
			List<string> names = new List<string>();
			foreach (string fileName in Directory.GetFiles(string.Format("{0}s", MONSTER_PATH_AND_EXTENSION)))
			{
				FileInfo file = new FileInfo(fileName);
				// Every file in the folder counts, whatever its extension: "Orc.monster" gives
				// "Orc", and a file named only ".monster" is skipped.
				if (file.Name.Replace(file.Extension, string.Empty) != string.Empty)
					names.Add(file.Name.Replace(file.Extension, string.Empty));
			}

			return names.AsReadOnly();
		}

		public void Save(Monster monster)
		{
			// Nothing is written when Index is set or Name is empty; a file already saved under
			// the same name is overwritten.
			if (monster.Index != null || monster.Name==string.Empty)
				return;

			XmlSerializer serializer = new XmlSerializer(typeof(Monster));
			using (TextWriter textWriter = new StreamWriter(string.Format("{0}s\\{1}.{2}", MONSTER_PATH_AND_EXTENSION, monster.Name, MONSTER_PATH_AND_EXTENSION.ToLower())))
			{
				serializer.Serialize(textWriter, monster);
			}
		}

		#endregion
	}
}
