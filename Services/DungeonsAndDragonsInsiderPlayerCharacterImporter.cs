/*
 * Reads a character file as XML and turns it into a PlayerCharacter. The reader walks every node
 * and hands stat, textstring and RulesElement start elements to helpers. The helpers write into
 * the shared _playerCharacter field, so calls must not overlap on one instance.
 * ImportPlayerCharacter resets that field, loads the file, and then rebalances the skill misc
 * bonuses. A missing file or any read error yields null, and the rebalancing step skips null.
 */
using DnD4e;
using Services.Interfaces;
using System;
using System.IO;
using System.Xml;

namespace Services
{
	public class DungeonsAndDragonsInsiderPlayerCharacterImporter : IDungeonsAndDragonsInsiderPlayerCharacterImporter
	{
		/// <summary>
		/// Built anew by each ImportPlayerCharacter call and filled in place by the parse helpers
		/// while the reader moves forward.
		/// </summary>
		private PlayerCharacter _playerCharacter;

		public PlayerCharacter ImportPlayerCharacter(string filePath)
		{
			// The field must exist before loading starts, because every helper writes into it.
			_playerCharacter = new PlayerCharacter();
			PlayerCharacter pc = LoadPlayerCharacterDataFromFile(filePath);
			AdjustSkillsToAccountForAbilityModifiersAndTraining(pc);
			return pc;
		}

		/// <summary>
		/// SetStat stores each skill's total from the file as its misc bonus; this takes off what
		/// the character adds itself (ability modifier, half level, training, armor check penalty),
		/// so that each skill adds up to the file's total again.
		/// </summary>
		private static void AdjustSkillsToAccountForAbilityModifiersAndTraining(PlayerCharacter pc)
		{
			if (pc == null)
			{
				return;
			}
			// Each line reads the skill with its misc bonus still equal to the file's total. For
			// example, with a misc bonus of 7 and Acrobatics reading 11, the misc bonus becomes 7
			// - (11 - 7) = 3.
			pc.AcrobaticsMiscBonus -= pc.Acrobatics - pc.AcrobaticsMiscBonus;
			pc.ArcanaMiscBonus -= pc.Arcana - pc.ArcanaMiscBonus;
			pc.AthleticsMiscBonus -= pc.Athletics - pc.AthleticsMiscBonus;
			pc.BluffMiscBonus -= pc.Bluff - pc.BluffMiscBonus;
			pc.DiplomacyMiscBonus -= pc.Diplomacy - pc.DiplomacyMiscBonus;
			pc.DungeoneeringMiscBonus -= pc.Dungeoneering - pc.DungeoneeringMiscBonus;
			pc.EnduranceMiscBonus -= pc.Endurance - pc.EnduranceMiscBonus;
			pc.HealSkillMiscBonus -= pc.HealSkill - pc.HealSkillMiscBonus;
			pc.HistoryMiscBonus -= pc.History - pc.HistoryMiscBonus;
			pc.InsightMiscBonus -= pc.Insight - pc.InsightMiscBonus;
			pc.IntimidateMiscBonus -= pc.Intimidate - pc.IntimidateMiscBonus;
			pc.NatureMiscBonus -= pc.Nature - pc.NatureMiscBonus;
			pc.PerceptionMiscBonus -= pc.Perception - pc.PerceptionMiscBonus;
			pc.ReligionMiscBonus -= pc.Religion - pc.ReligionMiscBonus;
			pc.StealthMiscBonus -= pc.Stealth - pc.StealthMiscBonus;
			pc.StreetwiseMiscBonus -= pc.Streetwise - pc.StreetwiseMiscBonus;
			pc.ThieveryMiscBonus -= pc.Thievery - pc.ThieveryMiscBonus;
		}

		private PlayerCharacter LoadPlayerCharacterDataFromFile(string filePath)
		{
			if (!File.Exists(filePath))
			{
				return null;
			}

			using (XmlTextReader reader = new XmlTextReader(filePath))
			{
				// With no resolver, the reader does not fetch external DTDs or entities named in
				// the file.
				reader.XmlResolver = null;
				try
				{
					// The helpers may call Read themselves, so nodes they consume are not seen
					// again by this loop.
					while (reader.Read())
					{
						if (reader.IsStartElement())
						{
							ParseElement(reader);
						}
					}
					return _playerCharacter;
				}
				catch
				{
					// Malformed XML or a missing attribute ends the import with null, and any
					// partly filled character is discarded.
					return null;
				}
			}
		}

		private void ParseElement(XmlReader reader)
		{
			string elementName = reader.LocalName;
			if (elementName.Equals("stat", StringComparison.OrdinalIgnoreCase))
			{
				ParseStat(reader);
			}
			else if (elementName.Equals("textstring", StringComparison.OrdinalIgnoreCase))
			{
				ParseTextString(reader);
			}
			else if (elementName.Equals("RulesElement", StringComparison.OrdinalIgnoreCase))
			{
				ParseRulesElement(reader);
			}
		}

		private void ParseRulesElement(XmlReader reader)
		{
			// Attributes are read by position: the first is the element's name and the second is
			// its type. With fewer than two attributes, GetAttribute throws, and the load returns
			// null.
			string elementName = reader.GetAttribute(0);
			string type = reader.GetAttribute(1);

			if (type.Equals("Race", StringComparison.OrdinalIgnoreCase))
			{
				_playerCharacter.Race.Name = elementName;
			}
			else if (type.Equals("Class", StringComparison.OrdinalIgnoreCase))
			{
				_playerCharacter.Class.Name = elementName;
			}
		}

		private void ParseStat(XmlReader reader)
		{
			// The stat's value is its first attribute. Its name comes from the first alias element
			// read after it; if none is found, the name stays empty and SetStat matches nothing.
			string statValue = reader.GetAttribute(0);
			string statName = string.Empty;

			while (reader.Read())
			{
				if (reader.LocalName.Equals("alias", StringComparison.OrdinalIgnoreCase))
				{
					statName = reader.GetAttribute(0);
					break;
				}
			}

			SetStat(statName, statValue);
		}

		private void ParseTextString(XmlReader reader)
		{
			// Only a textstring whose first attribute is "Name" changes the character; every other
			// type is ignored.
			string type = reader.GetAttribute(0);
			if (type.Equals("Player", StringComparison.OrdinalIgnoreCase))
			{
				return;
			}
			if (type.Equals("Name", StringComparison.OrdinalIgnoreCase))
			{
				_playerCharacter.Name = GetTextValue(reader);
				return;
			}
		}

		private void SetStat(string statName, string statValue)
		{
			int statIntValue;
			// A value that is not a number leaves statIntValue at 0, which is then stored like any
			// other value.
			int.TryParse(statValue, out statIntValue);
			// Upper-casing makes alias matching case-insensitive. Aliases with no case here are
			// dropped.
			switch (statName.ToUpper())
			{
				case "STRENGTH":
					_playerCharacter.Strength.Score = statIntValue;
					break;
				case "CONSTITUTION":
					_playerCharacter.Constitution.Score = statIntValue;
					break;
				case "DEXTERITY":
					_playerCharacter.Dexterity.Score = statIntValue;
					break;
				case "INTELLIGENCE":
					_playerCharacter.Intelligence.Score = statIntValue;
					break;
				case "WISDOM":
					_playerCharacter.Wisdom.Score = statIntValue;
					break;
				case "CHARISMA":
					_playerCharacter.Charisma.Score = statIntValue;
					break;
				case "AC":
					_playerCharacter.ArmorClassMiscBonus = statIntValue;
					break;
				case "FORTITUDE DEFENSE":
					_playerCharacter.FortitudeDefenseMiscBonus = statIntValue;
					break;
				case "REFLEX DEFENSE":
					_playerCharacter.ReflexDefenseMiscBonus = statIntValue;
					break;
				case "WILL DEFENSE":
					_playerCharacter.WillpowerDefenseMiscBonus = statIntValue;
					break;
				case "LEVEL":
					_playerCharacter.ExperiencePoints = 0;
					// Raises experience one point at a time until Level reaches the file's level,
					// which gives the smallest such total. The loop ends only if Level grows with
					// ExperiencePoints.
					while (_playerCharacter.Level < statIntValue)
					{
						_playerCharacter.ExperiencePoints++;
					}
					break;
				case "INITIATIVE":
					_playerCharacter.InitiativeModifier = statIntValue;
					break;
				// Hit points and healing surges are recognised but not stored.
				case "HIT POINTS":
					break;
				case "HEALING SURGES":
					break;
				case "ACROBATICS":
					_playerCharacter.AcrobaticsMiscBonus = statIntValue;
					break;
				case "ATHLETICS":
					_playerCharacter.AthleticsMiscBonus = statIntValue;
					break;
				case "ARCANA":
					_playerCharacter.ArcanaMiscBonus = statIntValue;
					break;
				case "BLUFF":
					_playerCharacter.BluffMiscBonus = statIntValue;
					break;
				case "DIPLOMACY":
					_playerCharacter.DiplomacyMiscBonus = statIntValue;
					break;
				case "DUNGEONEERING":
					_playerCharacter.DungeoneeringMiscBonus = statIntValue;
					break;
				case "ENDURANCE":
					_playerCharacter.EnduranceMiscBonus = statIntValue;
					break;
				case "HEAL":
					_playerCharacter.HealSkillMiscBonus = statIntValue;
					break;
				case "HISTORY":
					_playerCharacter.HistoryMiscBonus = statIntValue;
					break;
				case "INSIGHT":
					_playerCharacter.InsightMiscBonus = statIntValue;
					break;
				case "INTIMIDATE":
					_playerCharacter.IntimidateMiscBonus = statIntValue;
					break;
				case "PERCEPTION":
					_playerCharacter.PerceptionMiscBonus = statIntValue;
					break;
				case "RELIGION":
					_playerCharacter.ReligionMiscBonus = statIntValue;
					break;
				case "STEALTH":
					_playerCharacter.StealthMiscBonus = statIntValue;
					break;
				case "STREETWISE":
					_playerCharacter.StreetwiseMiscBonus = statIntValue;
					break;
				case "THIEVERY":
					_playerCharacter.ThieveryMiscBonus = statIntValue;
					break;
				case "SPEED":
					_playerCharacter.SpeedMisc = statIntValue;
					break;
			}
		}

		private static string GetTextValue(XmlReader reader)
		{
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Text)
				{
					// Returns the first text node after the element, with line breaks removed and
					// the result trimmed. It returns an empty string only if the document ends
					// first.
					return reader.Value.Replace(Environment.NewLine, string.Empty).Trim();
				}
			}
			return string.Empty;
		}
	}
}
