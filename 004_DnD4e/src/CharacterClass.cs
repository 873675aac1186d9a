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
    }
}
