/*
 * Holds a character class's starting and per-level hit points, healing surges and defense bonuses,
 * and compares two instances by every one of those values.
 */
namespace DnD4e
{
    public class CharacterClass
    {
        public string Name { get; set; }
        public int InitialHitPoints { get; set; }
        public int HitPointsPerLevel { get; set; }
        public int HealingSurges { get; set; }
        public int FortitudeBonus { get; set; }
        public int ReflexBonus { get; set; }
        public int WillpowerBonus { get; set; }

        /// <summary>
        /// Equal when every value is, so a copy read back from a file equals its original.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as CharacterClass;
            return other != null && other.Name == Name && other.InitialHitPoints == InitialHitPoints && other.HitPointsPerLevel == HitPointsPerLevel &&
                   other.HealingSurges == HealingSurges && other.FortitudeBonus == FortitudeBonus && other.ReflexBonus == ReflexBonus &&
                   other.WillpowerBonus == WillpowerBonus;
        }

        /// <summary>
        /// Hashes on InitialHitPoints alone, which Equals also compares, so two equal classes
        /// always share a hash; classes that differ only in other values simply collide.
        /// </summary>
        public override int GetHashCode()
        {
            return InitialHitPoints;
        }
    }
}
