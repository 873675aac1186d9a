/*
 * Persists characters, races and combatants as XML files in folders under the current working
 * directory, one file per object, named after its Name. Each repository's constructor creates its
 * folders, so later reads and writes can assume they exist. Saves serialize the whole object with
 * XmlSerializer and overwrite any file of the same name; loads deserialize it back. Name listings
 * come from file names, not file contents. Combatant files share the Characters folder with
 * character files and are told apart by extension.
 */
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using Repositories.Interfaces;
using DnD4e;
using System.Collections.Generic;

using System;
using System.IO;
namespace Repositories
{
	/// <summary>
	/// Stores each Character as Characters\&lt;Name&gt;.pc.
	/// </summary>
	public class CharacterRepository : ICharacterRepository
	{
		public CharacterRepository() {
			if (!Directory.Exists("Characters")) {
				Directory.CreateDirectory("Characters");
			}
		}
	
		public List<string> GetAllCharacterNames()
		{
			List<string> theResults = new List<string>();
			// Only .pc files count, so combatant files kept in the same folder are left out of
			// this list.
			string[] theFiles = Directory.GetFiles("Characters", "*.pc");
			foreach(string theFile in theFiles) {
				theResults.Add(Path.GetFileNameWithoutExtension(theFile));
			}
			return theResults;
		}
		
		public Character GetByName(string name) {
			XmlSerializer theSerializer = new XmlSerializer(typeof(Character));
			// A missing file makes the StreamReader constructor throw instead of returning null;
			// null is returned only when the deserialized object is not a Character.
			using (TextReader theReader = new StreamReader(string.Format("Characters\\{0}.pc", name))) {
				Character theResult = theSerializer.Deserialize(theReader) as Character;
				if (theResult != null) {
					return theResult;
				}
			}
			return null;
		}
		
		public void Save(Character character) {
			XmlSerializer theSerializer = new XmlSerializer(typeof(Character));
			// The name is the file name, so two characters with the same Name share one file and
			// the later Save wins.
			using (TextWriter theWriter = new StreamWriter(string.Format("Characters\\{0}.pc", character.Name))) {
				theSerializer.Serialize(theWriter, character);
			}
		}
	}
	
	public class RaceRepository : IRaceRepository
	{
		public RaceRepository() {
			if (!Directory.Exists("Races")) {
				Directory.CreateDirectory("Races");
			}
		}
		
		public List<Race> GetAll()
		{
			List<Race> theResult = new List<Race>();
			XmlSerializer theSerializer = new XmlSerializer(typeof(Race));
			// Every file in the folder is deserialized as a Race, whatever its extension.
			foreach (string theFile in Directory.GetFiles("Races")) {
				using (TextReader theReader = new StreamReader(theFile)) {
					Race theNewRace = theSerializer.Deserialize(theReader) as Race;
					if (theNewRace != null) {
						theResult.Add(theNewRace);
					}
				}
			}
			return theResult;
		}
		
		public Race GetByName(string name)
		{
			// Loads and parses every race file on each call, then returns the first race whose
			// Name matches exactly, or null when none does.
			return GetAll().Find(race => race.Name == name);
		}
		
		public void Save(Race race)
		{
			XmlSerializer theSerializer = new XmlSerializer(typeof(Race));
			using (TextWriter theWriter = new StreamWriter(string.Format("Races\\{0}.race", race.Name))) {
				theSerializer.Serialize(theWriter, race);
			}
		}
	}
	
	public class CombatantRepository : ICombatantRepository
	{
		/// <summary>
		/// Folder names are these constants plus "s", giving Combatants and Characters; the
		/// lower-cased second constant also serves as the file extension.
		/// </summary>
		private const string CHARACTER_PATH = "Character";
		private const string COMBATANT_PATH_AND_EXTENSION = "Combatant";
		
		public CombatantRepository() {
			if (!Directory.Exists(string.Format("{0}s", COMBATANT_PATH_AND_EXTENSION))) {
				Directory.CreateDirectory(string.Format("{0}s", COMBATANT_PATH_AND_EXTENSION));
			}
			if (!Directory.Exists(string.Format("{0}s", CHARACTER_PATH))) {
				Directory.CreateDirectory(string.Format("{0}s", CHARACTER_PATH));
			}
		}
		
		public Combatant GetByName(string name) {
			// An empty name would point at a file named only by its extension, so it is refused
			// before any file access.
			if (name == string.Empty) {
				return null;
			}
			XmlSerializer theSerializer = new XmlSerializer(typeof(Combatant));
			string theFileName = string.Format("{1}s\\{0}.{1}", name, COMBATANT_PATH_AND_EXTENSION);
			// Looks for the file as Save writes it, with the lower-case extension.
			if (!File.Exists(Path.Combine(string.Format("{0}s", COMBATANT_PATH_AND_EXTENSION), string.Format("{0}.{1}", name, COMBATANT_PATH_AND_EXTENSION.ToLower())))) {
				// Example: for "Orc" with no Combatants\Orc.combatant, the read goes to the
				// Characters folder, where Save puts player characters.
				theFileName = string.Format("{2}s\\{0}.{1}", name, COMBATANT_PATH_AND_EXTENSION, CHARACTER_PATH);
			}
			using (TextReader theReader = new StreamReader(theFileName)) {
				Combatant theResult = theSerializer.Deserialize(theReader) as Combatant;
				if (theResult != null) {
					// XML reading turns stored line breaks into "\n", so multi-line fields are
					// rebuilt with Environment.NewLine; for example "a\r\nb" comes back as "a\nb"
					// and becomes "a\r\nb" again. A field saved as null stays null.
					theResult.AttackPowers = theResult.AttackPowers?.Replace("\n", Environment.NewLine);
					theResult.Conditions = theResult.Conditions?.Replace("\n", Environment.NewLine);
					theResult.Tactics = theResult.Tactics?.Replace("\n", Environment.NewLine);
					return theResult;
				}
			}
			return null;
		}
		
		public ReadOnlyCollection<string> GetCombatantNames() {
			List<string> theResult = new List<string>();
			foreach (string theFile in Directory.GetFiles(string.Format("{0}s", COMBATANT_PATH_AND_EXTENSION))) {
				FileInfo theFileInfo = new FileInfo(theFile);
				// Example: "Orc.combatant" is listed as "Orc", while a file named only
				// ".combatant" strips to empty and is skipped. Files of any extension in the
				// folder are listed.
				if (theFileInfo.Name.Replace(theFileInfo.Extension, string.Empty) != string.Empty) {
					theResult.Add(theFileInfo.Name.Replace(theFileInfo.Extension, string.Empty));
				}
			}
			return theResult.AsReadOnly();
		}
		
		public ReadOnlyCollection<string> GetPlayerCharacterNames() {
			List<string> theResult = new List<string>();
			// Only the combatant files that Save writes there; the character repositories' ".pc"
			// files share the folder.
			foreach (string theFile in Directory.GetFiles(string.Format("{0}s", CHARACTER_PATH), string.Format("*.{0}", COMBATANT_PATH_AND_EXTENSION.ToLower()))) {
				FileInfo theFileInfo = new FileInfo(theFile);
				theResult.Add(theFileInfo.Name.Replace(theFileInfo.Extension, string.Empty));
			}
			return theResult.AsReadOnly();
		}
		
		public void Save(Combatant combatant) {
			// Combatants with an Index value and those with an empty name are not written at all.
			if (combatant.Index.HasValue || combatant.Name == string.Empty) {
				return;
			}
			XmlSerializer theSerializer = new XmlSerializer(typeof(Combatant));
			// PlayerCharacter picks the folder: Characters\<Name>.combatant for player characters
			// and Combatants\<Name>.combatant otherwise, which are the places GetByName and the
			// two name listings look.
			using (TextWriter theWriter = new StreamWriter(string.Format("{0}s\\{1}.{2}", 
				(combatant.PlayerCharacter ? CHARACTER_PATH : COMBATANT_PATH_AND_EXTENSION), 
				combatant.Name, 
				COMBATANT_PATH_AND_EXTENSION.ToLower()))) {
				theSerializer.Serialize(theWriter, combatant);
			}
		}
	}
}

namespace Repositories.Interfaces
{
	/// <summary>
	/// Implemented by CharacterRepository, whose names are the .pc file names without their
	/// extension.
	/// </summary>
	public interface ICharacterRepository
	{
		List<string> GetAllCharacterNames();
		Character GetByName(string name);
		void Save(Character character);
	}
	
	/// <summary>
	/// Implemented by CombatantRepository, whose two name lists come from the Combatants and
	/// Characters folders respectively.
	/// </summary>
	public interface ICombatantRepository
	{
		Combatant GetByName(string name);
		ReadOnlyCollection<string> GetCombatantNames();
		ReadOnlyCollection<string> GetPlayerCharacterNames();
		void Save(Combatant combatant);
	}
	
	/// <summary>
	/// Implemented by RaceRepository, where lookup by name scans every stored race.
	/// </summary>
	public interface IRaceRepository
	{
		List<Race> GetAll();
		Race GetByName(string name);
		void Save(Race race);
	}
}
