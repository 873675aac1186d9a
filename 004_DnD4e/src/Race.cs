namespace DnD4e
{
    public class Race
    {
        public string Name { get; set; }
        public int Speed { get; set; }
        public bool HealingSurgeConstitutionBonus { get; set; }
    }
}
