namespace DnD4e
{
    public class Race
    {
        public string Name { get; set; }
        public int Speed { get; set; }
        public bool HealingSurgeConstitutionBonus { get; set; }

        /// <summary>
        /// Equal when every value is, so a copy read back from a file equals its original.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as Race;
            return other != null && other.Name == Name && other.Speed == Speed && other.HealingSurgeConstitutionBonus == HealingSurgeConstitutionBonus;
        }

        public override int GetHashCode()
        {
            return Speed;
        }
    }
}
