/*
 * Models a character sheet. Stored fields (identity, experience, six attributes, armor, race,
 * class and powers) feed get-only properties that work out level, hit points, defenses and their
 * breakdowns again on every read, so no derived value is cached or has to be kept in sync. Most
 * derived values go through Level and HalfLevel. The hit point and defense getters read Class,
 * Race and the attribute objects directly, and the constructors fill in all of these. ToString
 * turns the object into indented XML through XmlSerializer, while equality and hashing cover only
 * stored fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DnD4e.Enums;
using DnD4e.Equipment;

namespace DnD4e
{
    /// <summary>
    /// Represents a DnD 4th Edition character
    /// </summary>
    public class Character : IEquatable<Character>
    {
        #region Attributes
        
        /// <summary>Name</summary>
        public string Name { get; set; }
        /// <summary>Age</summary>
        public int Age { get; set; }
        /// <summary>Gender</summary>
        public Gender Gender { get; set; }
        /// <summary>Height</summary>
        public string Height { get; set; }
        /// <summary>Weight</summary>
        public int Weight { get; set; }
        /// <summary>Alignment</summary>
        public Alignment Alignment { get; set; }
        #endregion

        #region Race and Class
        
        /// <summary>Race</summary>
        public Race Race { get; set; }
        /// <summary>Class</summary>
        public CharacterClass Class { get; set; }

        /// <summary>Paragon Path</summary>
        public String ParagonPath { get; set; }
        /// <summary>Epic Destiny</summary>
        public String EpicDestiny { get; set; }
        #endregion

        #region Health
        
        /// <summary>Experience Points</summary>
        public Int32 ExperiencePoints { get; set; }
        /// <summary>Conditions</summary>
        public String Conditions { get; set; }

        /// <summary>Hit Points. Initial Hit Points + Level * Hit points per level + Constitution</summary>
        public Int32 HitPoints
        {
            // Worked example: a class with 12 initial and 5 per level, at 2,500 XP (level 3), with
            // a Constitution score of 14, gives 12 + 15 + 14 = 41. It adds the raw Constitution
            // score, not its modifier, and Class and Constitution must be non-null when this is
            // read.
            get { return Class.InitialHitPoints + (Level * Class.HitPointsPerLevel) + Constitution.Score; }
        }
        /// <summary>Current Hit Points</summary>
        public Int32 CurrentHitPoints { get; set; }

        /// <summary>Bloodied Value</summary>
        public Int32 BloodiedHitPoints
        {
            // Integer division truncates, so 41 hit points give 20 and an odd total always rounds
            // down.
            get { return HitPoints / 2; }
        }

        /// <summary>Healing Surges</summary>
        public Int32 HealingSurges { get { return this.Class.HealingSurges + this.Constitution.Modifier; } }
        /// <summary>Healing Surge Value</summary>
        public Int32 HealingSurgeValue
        {
            get
            {
                // A quarter of HitPoints, truncated, so 41 gives 10. The Constitution modifier is
                // added on top only when the race sets HealingSurgeConstitutionBonus, which means
                // Race must be non-null here.
                int hsValue = HitPoints / 4;
                if(Race.HealingSurgeConstitutionBonus)
                    hsValue += Constitution.Modifier;
                return hsValue;
            }
        }

        /// <summary>Speed</summary>
        public Int32 Speed
        {
            // Taken straight from the race; SpeedAdditional is separate free text and is never
            // added in.
            get { return Race.Speed; }
        }
        /// <summary>Character's speed with armor</summary>
        public String SpeedAdditional { get; set; }

        #endregion
        
        #region Gameplay Stats
        # region Gameplay attributes
        /// <summary>Character's current level</summary>
        public Int32 Level
        {
            get
            {
                // Maps ExperiencePoints to levels 1 to 30 by testing thresholds from the highest
                // down and returning at the first one met, so each threshold is the least XP for
                // its level: 2,249 XP gives 2 and 2,250 gives 3. Anything at or above 1,000,000
                // stays 30, and zero or negative XP falls through to 1. The tests must stay in
                // descending order, because ascending tests would stop at the lowest threshold
                // every time.
                if (this.ExperiencePoints >= 1000000)
                {
                    return 30;
                }
                if (this.ExperiencePoints >= 825000)
                {
                    return 29;
                }
                if (this.ExperiencePoints >= 675000)
                {
                    return 28;
                }
                if (this.ExperiencePoints >= 550000)
                {
                    return 27;
                }
                if (this.ExperiencePoints >= 450000)
                {
                    return 26;
                }
                if (this.ExperiencePoints >= 375000)
                {
                    return 25;
                }
                if (this.ExperiencePoints >= 310000)
                {
                    return 24;
                }
                if (this.ExperiencePoints >= 255000)
                {
                    return 23;
                }
                if (this.ExperiencePoints >= 210000)
                {
                    return 22;
                }
                if (this.ExperiencePoints >= 175000)
                {
                    return 21;
                }
                if (this.ExperiencePoints >= 143000)
                {
                    return 20;
                }
                if (this.ExperiencePoints >= 119000)
                {
                    return 19;
                }
                if (this.ExperiencePoints >= 99000)
                {
                    return 18;
                }
                if (this.ExperiencePoints >= 83000)
                {
                    return 17;
                }
                if (this.ExperiencePoints >= 69000)
                {
                    return 16;
                }
                if (this.ExperiencePoints >= 57000)
                {
                    return 15;
                }
                if (this.ExperiencePoints >= 47000)
                {
                    return 14;
                }
                if (this.ExperiencePoints >= 39000)
                {
                    return 13;
                }
                if (this.ExperiencePoints >= 32000)
                {
                    return 12;
                }
                if (this.ExperiencePoints >= 26000)
                {
                    return 11;
                }
                if (this.ExperiencePoints >= 20500)
                {
                    return 10;
                }
                if (this.ExperiencePoints >= 16500)
                {
                    return 9;
                }
                if (this.ExperiencePoints >= 13000)
                {
                    return 8;
                }
                if (this.ExperiencePoints >= 10000)
                {
                    return 7;
                }
                if (this.ExperiencePoints >= 7500)
                {
                    return 6;
                }
                if (this.ExperiencePoints >= 5500)
                {
                    return 5;
                }
                if (this.ExperiencePoints >= 3750)
                {
                    return 4;
                }
                if (this.ExperiencePoints >= 2250)
                {
                    return 3;
                }
                if (this.ExperiencePoints >= 1000)
                {
                    return 2;
                }
                return 1;
            }
        }

        /// <summary>
        /// Level divided by two
        /// </summary>
        public Int32 HalfLevel
        {
            // Integer division: levels 6 and 7 both give 3, and level 1 gives 0.
            get { return Level / 2; }
        }
        /// <summary> 
        /// Initiative score 
        /// </summary>
        public Int32 InitiativeScore { get; set; }
        /// <summary>Initiative Modifier</summary>
        public int InitiativeModifier
        {
            // Dexterity modifier plus HalfLevel. InitiativeScore is stored separately and is not
            // set from this value.
            get { return this.Dexterity.Modifier + this.HalfLevel; }
        }
        /// <summary>Armor Class</summary>
        public Int32 ArmorClass
        {
            get
            {
                // Base of 10 plus HalfLevel. A null Armor means the character is unarmored.
                int ac = 10 + HalfLevel;
                //Armor bonus
                if (Armor != null)
                {
                    ac += Armor.ArmorBonus;
                    //Light armor or no armor (no armor is handled in the else chunk)
                    if (Armor.ArmorWeight == ArmorWeight.Light)
                    {
                        // Light armor keeps the better of Intelligence and Dexterity, chosen by
                        // comparing scores, and a tie uses the Dexterity modifier. Armor of any
                        // other weight adds only its bonus and no ability modifier. Example: level
                        // 4 with light armor of bonus 2, Dexterity 16 and Intelligence 12, gives
                        // 10 + 2 + 2 + the Dexterity modifier.
                        ac += (Intelligence.Score > Dexterity.Score) ? Intelligence.Modifier : Dexterity.Modifier;
                    }
                }
                else //There is no armor equipped
                {
                    // Unarmored characters use the same ability choice as light armor.
                    ac += (Intelligence.Score > Dexterity.Score) ? Intelligence.Modifier : Dexterity.Modifier;
                }
                
                return ac;
            }
        }
        /// <summary>Armor Class from your ability score</summary>
        public int ArmorClassAbilityBonus
        {
            get
            {
                // Repeats the ability choice ArmorClass makes, so that 10, HalfLevel, this value
                // and ArmorClassArmorBonus add up to ArmorClass. Change both together or the
                // breakdown stops matching the total.
                if (Armor == null || Armor.ArmorWeight == ArmorWeight.Light)
                {
                    if (Intelligence.Score > Dexterity.Score) 
                    {
                        return Intelligence.Modifier;
                    }
                    return Dexterity.Modifier;
                }
                return 0;
            }
        }
        /// <summary>Armor Class from your armor</summary>
        public int ArmorClassArmorBonus
        {
            get 
            {
                if (Armor != null)
                {
                    // Unarmored gives 0, matching the armor term ArmorClass leaves out when Armor
                    // is null.
                    return Armor.ArmorBonus;
                }
                return 0;
            }
        }
        /// <summary>Armor Class from your class</summary>
        public int ArmorClassClassBonus
        {
            get
            {
                return 0;
            }
        }

        /// <summary>Reflex Defense</summary>
        public Int32 ReflexDefense
        {
            // Takes the higher of the Dexterity and Intelligence modifiers, comparing modifiers
            // where ArmorClass compares scores; a tie gives the same number either way. Adds 10,
            // HalfLevel and the class reflex bonus, ignores armor weight, and needs a non-null
            // Class.
            get { return Dexterity.Modifier > Intelligence.Modifier ? (Dexterity.Modifier + HalfLevel + 10 + Class.ReflexBonus) : (Intelligence.Modifier + HalfLevel + 10 + Class.ReflexBonus); }
        }
        /// <summary>Reflex Defense from your ability score</summary>
        public int ReflexDefenseAbilityBonus
        {
            get
            {
                // Only Dexterity is counted here, and only under light armor or none.
                if (Armor == null || Armor.ArmorWeight == ArmorWeight.Light) return Dexterity.Modifier;
                return 0;
            }
        }
        /// <summary> Reflex Defense from your armor </summary>
        public int ReflexDefenseItemBonus 
        {
            get
            {
                return 0;
            }
        }
        /// <summary>Reflex Defense from your class</summary>
        public int ReflexDefenseClassBonus
        {
            get
            {
                // A null Class gives 0 instead of throwing.
                if (Class != null) return Class.ReflexBonus;
                return 0;
            }
        }

        /// <summary>Fortitude Defense</summary>
        public Int32 FortitudeDefense
        {
            // The higher of the Strength and Constitution modifiers, plus 10, HalfLevel and the
            // class fortitude bonus. Class must be non-null.
            get {return (Strength.Modifier > Constitution.Modifier ? Strength.Modifier : Constitution.Modifier) + HalfLevel + 10 + Class.FortitudeBonus; }
        }

        /// <summary>Willpower Defense</summary>
        public Int32 WillpowerDefense
        {
            get
            {
                Int32 defense = 10;

                // Compares scores, not modifiers; on a tie the Charisma modifier is used.
                defense += (Wisdom.Score > Charisma.Score) ? Wisdom.Modifier : Charisma.Modifier;
                defense += this.HalfLevel;
                // A null Class just skips the class bonus here, where ReflexDefense and
                // FortitudeDefense read Class directly.
                if (Class != null) defense += Class.WillpowerBonus;

                return defense;
            }
        }

        # endregion

        /// <summary>Character's Armor</summary>
        public Armor Armor { get; set; }

        #region Attributes
        /// <summary>Strength score</summary>
        public Attribute Strength { get; set; }
        /// <summary>Constitution score</summary>
        public Attribute Constitution { get; set; }
        /// <summary>Dexterity score</summary>
        public Attribute Dexterity { get; set; }
        /// <summary>Intellegence score</summary>
        public Attribute Intelligence { get; set; }
        /// <summary>Wisdom score</summary>
        public Attribute Wisdom { get; set; }
        /// <summary>Charisma score</summary>
        public Attribute Charisma { get; set; }
        #endregion

        #region Powers
        /// <summary>List of this characters powers</summary>
        public List<Power> Powers { get; set; } 
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Gives all six scores 10. XmlSerializer, used in ToString, needs this public
        /// parameterless constructor to handle the type.
        /// </summary>
        public Character() : this(10, 10, 10, 10, 10, 10) { }

        public Character(int strength, int constitution, int dexterity, int intelligence, int wisdom, int charisma)
        {
            // Each attribute is a new object tagged with its AttributeName, so characters built
            // here never share attribute instances.
            this.Strength = new Attribute()
            {
                Name = AttributeName.Strength,
                Score = strength
            };

            this.Constitution = new Attribute()
            {
                Name = AttributeName.Constitution,
                Score = constitution
            };

            this.Dexterity = new Attribute()
            {
                Name = AttributeName.Dexterity,
                Score = dexterity
            };

            this.Intelligence = new Attribute()
            {
                Name = AttributeName.Intellegence,
                Score = intelligence
            };

            this.Charisma = new Attribute()
            {
                Name = AttributeName.Charisma,
                Score = charisma
            };

            this.Wisdom = new Attribute()
            {
                Name = AttributeName.Wisdom,
                Score = wisdom
            };

            // Race and Class get default instances so HitPoints, Speed and the defenses can be
            // read straight after construction. Armor stays null, which the armor class getters
            // treat as unarmored, and Powers starts empty rather than null.
            this.Powers = new List<Power>();
            this.Race = new Race();
            this.Class = new CharacterClass();
            this.Alignment = Alignment.Unaligned;
        }
        #endregion

        #region Methods

        #region Overrides
        public override string ToString()
        {
            MemoryStream memStream;
            XmlSerializer serializer;
            XmlTextWriter writer;
            UTF7Encoding encoder;

            memStream = new MemoryStream();

            // XmlSerializer writes public read-write properties, so get-only derived values such
            // as Level and ArmorClass do not appear in the output.
            serializer = new XmlSerializer(this.GetType());
            // The XML is written as UTF-7 bytes into the memory stream, indented one tab per
            // nesting level.
            writer = new XmlTextWriter(memStream, Encoding.UTF7);
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 1;
            writer.IndentChar = '\t';

            serializer.Serialize(writer, this);
            // BaseStream is the same MemoryStream created above, read back after serializing.
            memStream = (MemoryStream)writer.BaseStream;
            encoder = new UTF7Encoding();

            // Decodes with UTF-7, the encoding the writer used, then puts a CRLF between any tags
            // that are still directly next to each other.
            return encoder.GetString(memStream.ToArray()).Replace("><", ">\r\n<");
        }
        #endregion

        #region IEquatable
        /// <summary> Checks to see if this character equals obj</summary>
        /// <param name="obj">Character to compare</param>
        /// <returns>Returns a bool indicating the success or failure of the check</returns>
        public override bool Equals(object obj)
        {
            // Exact type test: an instance of a class derived from Character never equals a
            // Character here, even when every field matches.
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof(Character)) return false;
            return Equals((Character)obj);
        }

        /// <summary> Gets the hash code for this object </summary>
        /// <returns>Returns an integer indcating the hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from Age and folds in each field by multiplying by 397 and then XOR-ing.
                // Unchecked lets the multiplication wrap on overflow instead of throwing, and null
                // references add 0. It uses the fields Equals compares, so equal characters hash
                // equal as long as Armor, the attributes, Race and Class hash in line with their
                // own Equals.
                var hashCode = Age;
                hashCode = (hashCode * 397) ^ Alignment.GetHashCode();
                hashCode = (hashCode * 397) ^ (Armor != null ? Armor.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Charisma != null ? Charisma.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Class != null ? Class.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Conditions != null ? Conditions.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Constitution != null ? Constitution.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ CurrentHitPoints;
                hashCode = (hashCode * 397) ^ (Dexterity != null ? Dexterity.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EpicDestiny != null ? EpicDestiny.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ ExperiencePoints;
                hashCode = (hashCode * 397) ^ Gender.GetHashCode();
                hashCode = (hashCode * 397) ^ (Height != null ? Height.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ InitiativeScore;
                hashCode = (hashCode * 397) ^ (Intelligence != null ? Intelligence.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ParagonPath != null ? ParagonPath.GetHashCode() : 0);
                // Equals compares Powers item by item, so the count is hashed.
                hashCode = (hashCode * 397) ^ (Powers != null ? Powers.Count : 0);
                hashCode = (hashCode * 397) ^ (Race != null ? Race.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (SpeedAdditional != null ? SpeedAdditional.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Strength != null ? Strength.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Weight;
                hashCode = (hashCode * 397) ^ (Wisdom != null ? Wisdom.GetHashCode() : 0);
                return hashCode;
            }
        }
        
        /// <summary> Checks to see if obj equals this character </summary>
        /// <param name="obj">Character to compare</param>
        /// <returns>Returns a bool indcating the success or failure of the check</returns>
        public bool Equals(Character obj)
        {
            // The field comparisons below pass Armor, Race, Class and the attributes to the static
            // Equals, so their result depends on those types' own Equals.
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Derived values such as Level are left out, because they follow from the stored
            // fields. Powers is compared item by item.
            return obj.Age == Age && Equals(obj.Alignment, Alignment) && Equals(obj.Armor, Armor) && Equals(obj.Charisma, Charisma) && Equals(obj.Class, Class) && Equals(obj.Conditions, Conditions) && Equals(obj.Constitution, Constitution) && obj.CurrentHitPoints == CurrentHitPoints && Equals(obj.Dexterity, Dexterity) && Equals(obj.EpicDestiny, EpicDestiny) && obj.ExperiencePoints == ExperiencePoints && Equals(obj.Gender, Gender) && Equals(obj.Height, Height) && obj.InitiativeScore == InitiativeScore && Equals(obj.Intelligence, Intelligence) && Equals(obj.Name, Name) && Equals(obj.ParagonPath, ParagonPath) && (Equals(obj.Powers, Powers) || obj.Powers != null && Powers != null && obj.Powers.SequenceEqual(Powers)) && Equals(obj.Race, Race) && Equals(obj.SpeedAdditional, SpeedAdditional) && Equals(obj.Strength, Strength) && obj.Weight == Weight && Equals(obj.Wisdom, Wisdom);
        }

        /// <summary>Equality test operator</summary>
        public static bool operator ==(Character left, Character right)
        {
            // The static object.Equals is true for two nulls and false when only one side is null,
            // and otherwise calls the Equals(object) override, so == never throws on null
            // operands.
            return Equals(left, right);
        }

        /// <summary>Inequality test operator</summary>
        public static bool operator !=(Character left, Character right)
        {
            // The exact negation of ==.
            return !Equals(left, right);
        }
        #endregion
        #endregion
    }
}
