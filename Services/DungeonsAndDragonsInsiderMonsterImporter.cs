/*
 * Builds a Monster from the online compendium by name. ImportMonster first searches the compendium
 * for the name to find the monster's numeric id, then downloads that monster's page and keeps only
 * its detail section. It then reads stats out of that HTML by plain string search. The base
 * address comes from the CompendiumUrl app setting. Any exception along the way makes
 * ImportMonster return null rather than throw.
 */
using DnD4e;
using Services.Interfaces;
using System;
using System.Configuration;
using System.Net;

namespace Services
{
	public class DungeonsAndDragonsInsiderMonsterImporter : IDungeonsAndDragonsInsiderMonsterImporter
	{
		/// <summary>
		/// The compendium's base address: the appSettings key "CompendiumUrl", or the online address
		/// when the key is absent.
		/// </summary>
		private static string CompendiumUrl
		{
			get { return ConfigurationManager.AppSettings["CompendiumUrl"] ?? "http://ww2.wizards.com/dnd/insider/"; }
		}

		public Monster CreateMonsterFromHtmlString(string monsterText)
		{
			// Strips line breaks and single spaces next to tags so that a padded label such as
			// "<b> AC </b>" still matches the exact "<b>AC</b>" search in ReadLabeledInt.
			monsterText = monsterText
				.Replace(Environment.NewLine, string.Empty)
				.Replace("> ", ">")
				.Replace(" <", "<");

			Monster monster = new Monster();
			monster.Name = ParseName(monsterText, "Monster");
			// Level and the text fields are not read from the page and always get these fixed
			// values.
			monster.Level = 1;
			// The third argument is used when the label or its number is missing, so a page
			// without an HP entry still yields 1 hit point.
			monster.InitiativeModifier = ReadLabeledInt(monsterText, "Initiative", 0);
			monster.ArmorClassDefense = ReadLabeledInt(monsterText, "AC", 10);
			monster.FortitudeDefense = ReadLabeledInt(monsterText, "Fortitude", 10);
			monster.ReflexDefense = ReadLabeledInt(monsterText, "Reflex", 10);
			monster.WillpowerDefense = ReadLabeledInt(monsterText, "Will", 10);
			monster.HitPoints = ReadLabeledInt(monsterText, "HP", 1);
			monster.SpecialQualities = string.Empty;
			monster.AtWillPowers = string.Empty;
			monster.Tactics = string.Empty;
			monster.Conditions = string.Empty;
			monster.Elite = false;
			return monster;
		}

		public string GetMonsterDataById(int monsterId)
		{
			string monsterHtml;
			using (WebClient client = new WebClient())
			{
				string monsterUrl = string.Format("{0}monster.aspx?id={1}", CompendiumUrl, monsterId);
				monsterHtml = client.DownloadString(monsterUrl);
			}
			// Drops everything before a point 18 characters past the start of the detail div's
			// opening tag, then cuts at the first closing div tag after it.
			int indexOfDetailDiv = monsterHtml.IndexOf("<div id=\"detail\">") + 18;
			monsterHtml = monsterHtml.Remove(0, indexOfDetailDiv);
			int indexOfDivCloseTag = monsterHtml.IndexOf("</div>");
			// Turns a right single quote that arrived as a mis-decoded three-character sequence
			// back into the quote itself.
			monsterHtml = monsterHtml.Substring(0, indexOfDivCloseTag).Trim().Replace("â€™", "’");
			return monsterHtml;
		}

		public int GetMonsterIdByName(string monsterName)
		{
			string searchResultsText;
			using (WebClient client = new WebClient())
			{
				string monsterDescriptionUrl = string.Format("{0}database.aspx?searchterm=%20{1}", CompendiumUrl, monsterName);
				searchResultsText = client.DownloadString(monsterDescriptionUrl);
			}

			// Finds the exact name between tags, looks back for the nearest "id=", and reads up to
			// the next "&", so text like "id=42&x=1\">Kobold<" yields 42. A failed search, such as
			// int.Parse on a non-numeric slice, throws here, and ImportMonster turns that into
			// null.
			int nameLocation = searchResultsText.IndexOf(string.Format(">{0}<", monsterName));
			int firstIdIndex = searchResultsText.LastIndexOf("id=", nameLocation) + 3;
			int idEnd = searchResultsText.IndexOf("&", firstIdIndex);
			string monsterId = searchResultsText.Substring(firstIdIndex, idEnd - firstIdIndex);

			return int.Parse(monsterId);
		}

		public Monster ImportMonster(string monsterName)
		{
			// Download, search and parse errors are all caught here, so callers see null instead
			// of an exception.
			try
			{
				int monsterId = GetMonsterIdByName(monsterName);
				string monsterText = GetMonsterDataById(monsterId);

				return CreateMonsterFromHtmlString(monsterText);
			}
			catch (Exception)
			{
				return null;
			}
		}

		private static string ParseName(string fileText, string defaultName)
		{
			string levelFormatText = "<span class=\"level\">";
			// Takes the text after the second "</span>" that follows the level span's opening tag,
			// up to the next "<span", trimmed; if any marker is missing, the default name is
			// returned.
			int markerIndex = fileText.IndexOf(levelFormatText);
			if (markerIndex == -1)
			{
				return defaultName;
			}
			string fileSubText = fileText.Substring(markerIndex + levelFormatText.Length);
			string endSpanText = "</span>";

			markerIndex = fileSubText.IndexOf(endSpanText);
			markerIndex = fileSubText.IndexOf(endSpanText, markerIndex + 1);
			if (markerIndex == -1)
			{
				return defaultName;
			}
			fileSubText = fileSubText.Substring(markerIndex + endSpanText.Length);

			markerIndex = fileSubText.IndexOf("<span");
			if (markerIndex == -1)
			{
				return defaultName;
			}
			fileSubText = fileSubText.Substring(0, markerIndex);
			return fileSubText.Trim();
		}

		private static int ReadLabeledInt(string fileText, string label, int defaultValue)
		{
			// Only the first occurrence of the bold label counts, and the value is the first run
			// of digits after it, with any sign ignored: "<b>AC</b>17; <b>Fortitude</b>15" gives
			// 17 for AC, and "-2" reads as 2.
			string boldLabel = "<b>" + label + "</b>";
			int labelIndex = fileText.IndexOf(boldLabel);
			if (labelIndex == -1)
			{
				return defaultValue;
			}
			fileText = fileText.Substring(labelIndex + boldLabel.Length);
			//Find first number after the label
			string digits = string.Empty;
			bool firstNumFound = false;
			for (int i = 0; i < fileText.Length; i++)
			{
				if (char.IsDigit(fileText[i]))
				{
					firstNumFound = true;
					digits += fileText[i];
				}
				else
				{
					if (firstNumFound)
					{
						break; //End of first number
					}
				}
			}
			if (digits.Length == 0)
			{
				return defaultValue;
			}
			int number;
			// A digit run too long for an int fails TryParse and also falls back to the default.
			if (!int.TryParse(digits, out number))
			{
				return defaultValue;
			}
			return number;
		}
	}
}
