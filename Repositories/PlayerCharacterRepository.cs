/*
 * Keeps player characters as XML files named <name>.pc in a Characters folder under the current
 * directory, and creates that folder on construction. Names are listed from the .pc files, and
 * each character is read or written whole through XmlSerializer.
 */
using System.IO;
using System.Xml.Serialization;
using DnD4e;
using Repositories.Interfaces;
using System.Collections.Generic;

namespace Repositories
{
    public class PlayerCharacterRepository : IPlayerCharacterRepository
    {
        public PlayerCharacterRepository()
        {
            if (!Directory.Exists("Characters"))
                Directory.CreateDirectory("Characters");
        }

        #region IPlayerCharacterRepository Members

        public List<string> GetPlayerCharacterNames()
        {
            List<string> pcsNames = new List<string>();
            foreach (var file in Directory.GetFiles("Characters", "*.pc"))
            {
                // Leaves the bare name, e.g. "Characters\Ann.pc" gives "Ann".
                pcsNames.Add(Path.GetFileNameWithoutExtension(file));
            }
            return pcsNames;
        }

        public PlayerCharacter GetByName(string name)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(PlayerCharacter));
            // The name goes straight into the path, so it must match a saved file; a missing file
            // makes StreamReader throw rather than return null.
            using (TextReader filestream = new StreamReader(string.Format("Characters\\{0}.pc", name)))
            {
                PlayerCharacter pc = serializer.Deserialize(filestream) as PlayerCharacter;
                if (pc != null)
                    return pc;
            }

            return null;
        }

        public void Save(PlayerCharacter playerCharacter)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(PlayerCharacter));
            // Saving under an existing name replaces that file.
            using (TextWriter textWriter = new StreamWriter(string.Format("Characters\\{0}.pc", playerCharacter.Name)))
            {
                serializer.Serialize(textWriter, playerCharacter);
            }
        }

        #endregion
    }
}
