using DnD4e.Enums;

namespace DnD4e.Equipment
{
    public class Armor
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor.
        /// </summary>
        public Armor()
        {
        }

        public Armor(int armorBonus)
        {
            ArmorBonus = armorBonus;
        }

        public int ArmorBonus { get; set; }

        public ArmorGroup ArmorGroup { get; set; }

        /// <summary>
        /// Read-only, taken from the group: cloth is no weight, leather and hide are light, the
        /// rest heavy.
        /// </summary>
        public ArmorWeight ArmorWeight
        {
            get
            {
                switch (ArmorGroup)
                {
                    case ArmorGroup.Cloth:
                        return ArmorWeight.None;
                    case ArmorGroup.Leather:
                    case ArmorGroup.Hide:
                        return ArmorWeight.Light;
                    default:
                        return ArmorWeight.Heavy;
                }
            }
        }

        /// <summary>
        /// Equal when every value is, so a copy read back from a file equals its original.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as Armor;
            return other != null && other.ArmorBonus == ArmorBonus && other.ArmorGroup == ArmorGroup;
        }

        public override int GetHashCode()
        {
            return ArmorBonus;
        }
    }
}
