/*
 * Models a character sheet as one mutable object: stored inputs (six attribute scores, experience
 * points, skill training flags, item, class and miscellaneous bonuses, current hit points and
 * surges) plus many read-only values recomputed on every read. Level comes from ExperiencePoints,
 * HalfLevel from Level, and both feed the ability-plus-half-level values that skills, initiative
 * and defenses add up. Class and Armor supply further parts, so those objects and the six
 * attributes must stay non-null for the getters to work. Damage, Heal and SpendHealingSurge change
 * the stored current hit points and surges, and the current-value getters clamp these against the
 * derived maximums when read. Equals compares the stored state value by value, GetHashCode mixes
 * the same values, and ToString renders the object as indented XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using DnD4e.Equipment;
using DnD4e.Enums;
using DnD4e.Interfaces;

namespace DnD4e
{
	/// <summary>
	/// Used as a combatant through ICombatant, which is served by Index, DisplayName,
	/// InitiativeScore and InitiativeModifier further down.
	/// </summary>
	public class PlayerCharacter : IEquatable<PlayerCharacter>, ICombatant
	{
		#region Constructors

		/// <summary>
		/// Every attribute score starts at 10.
		/// </summary>
		public PlayerCharacter()
			: this( 10, 10, 10, 10, 10, 10 ) {}

		/// <summary>
		/// The parameter order (strength, constitution, dexterity, intelligence, wisdom, charisma)
		/// differs from the order of the assignments below, so callers must pass values by position
		/// as declared here.
		/// </summary>
		public PlayerCharacter( int strength, int constitution, int dexterity, int intelligence, int wisdom, int charisma )
		{
			Strength = new Attribute{Name = AttributeName.Strength, Score = strength};
			Constitution = new Attribute{Name = AttributeName.Constitution, Score = constitution};
			Dexterity = new Attribute{Name = AttributeName.Dexterity, Score = dexterity};
			Intelligence = new Attribute{Name = AttributeName.Intellegence, Score = intelligence};
			Charisma = new Attribute{Name = AttributeName.Charisma, Score = charisma};
			Wisdom = new Attribute{Name = AttributeName.Wisdom, Score = wisdom};

			// The power list is created once here and never replaced, since the field is readonly;
			// the Powers setter only refills it.
			_powers = new List<Power>();

			// Race, Class and Armor get default objects so the derived properties that read Class
			// and Armor work on a freshly built character.
			Race = new Race();

			Class = new CharacterClass();

			// An armor bonus of 0; ArmorClassArmorBonus reads this value and its setter swaps in a
			// new Armor object.
			Armor = new DnD4e.Equipment.Armor( 0 );

			Alignment = Alignment.Unaligned;

		}

		#endregion

		#region Equality

		#region IEquatable<PlayerCharacter> Members

		/// <summary>
		/// Returns false for null and true for the same instance before comparing values.
		/// </summary>
		public bool Equals( PlayerCharacter obj )
		{
			if ( ReferenceEquals( null, obj ) )
			{
				return false;
			}

			if ( ReferenceEquals( this, obj ) )
			{
				return true;
			}

			// Compares the stored current hit points and healing surges directly, not the clamped
			// getters. Two characters whose getters would return the same values can still differ
			// here. Any property added to this comparison must also be added to GetHashCode, or
			// equal objects may hash differently. The powers are compared item by item.
			return _powers.SequenceEqual( obj._powers ) && obj._currentHealingSurges == _currentHealingSurges &&
			       obj._currentHitPoints == _currentHitPoints && obj.AcrobaticsMiscBonus == AcrobaticsMiscBonus &&
			       obj.AcrobaticsTraining.Equals( AcrobaticsTraining ) && obj.Age == Age && Equals( obj.Alignment, Alignment ) &&
			       obj.ArcanaMiscBonus == ArcanaMiscBonus && obj.ArcanaTraining.Equals( ArcanaTraining ) && Equals( obj.Armor, Armor ) &&
			       obj.ArmorCheckPenalty == ArmorCheckPenalty && obj.ArmorClassMiscBonus == ArmorClassMiscBonus &&
			       obj.AthleticsMiscBonus == AthleticsMiscBonus && obj.AthleticsTraining.Equals( AthleticsTraining ) &&
			       Equals( obj.AtWillPowers, AtWillPowers ) && obj.BluffMiscBonus == BluffMiscBonus &&
			       obj.BluffTraining.Equals( BluffTraining ) && Equals( obj.Charisma, Charisma ) && Equals( obj.Class, Class ) &&
			       Equals( obj.Company, Company ) && Equals( obj.Conditions, Conditions ) && Equals( obj.Constitution, Constitution ) &&
			       Equals( obj.DailyPowers, DailyPowers ) && Equals( obj.Deity, Deity ) && Equals( obj.Dexterity, Dexterity ) &&
			       obj.DiplomacyMiscBonus == DiplomacyMiscBonus && obj.DiplomacyTraining.Equals( DiplomacyTraining ) &&
			       obj.DungeoneeringMiscBonus == DungeoneeringMiscBonus && obj.DungeoneeringTraining.Equals( DungeoneeringTraining ) &&
			       Equals( obj.EncounterPowers, EncounterPowers ) && obj.EnduranceMiscBonus == EnduranceMiscBonus &&
			       obj.EnduranceTraining.Equals( EnduranceTraining ) && Equals( obj.EpicDestiny, EpicDestiny ) &&
			       obj.ExperiencePoints == ExperiencePoints && Equals( obj.Feats, Feats ) &&
			       obj.FortitudeDefenseItemBonus == FortitudeDefenseItemBonus && obj.FortitudeDefenseMiscBonus == FortitudeDefenseMiscBonus &&
			       Equals( obj.Gender, Gender ) && obj.HealingSurgesClassBonus == HealingSurgesClassBonus &&
			       obj.HealingSurgesFeatBonus == HealingSurgesFeatBonus && obj.HealingSurgesMiscBonus == HealingSurgesMiscBonus &&
			       obj.HealingSurgeValueMiscBonus == HealingSurgeValueMiscBonus && obj.HealSkillMiscBonus == HealSkillMiscBonus &&
			       obj.HealSkillTraining.Equals( HealSkillTraining ) && Equals( obj.Height, Height ) &&
			       obj.HistoryMiscBonus == HistoryMiscBonus && obj.HistoryTraining.Equals( HistoryTraining ) &&
			       obj.InitiativeModifierMiscBonus == InitiativeModifierMiscBonus && obj.InitiativeScore == InitiativeScore &&
			       obj.InsightMiscBonus == InsightMiscBonus && obj.InsightTraining.Equals( InsightTraining ) &&
			       Equals( obj.Intelligence, Intelligence ) && obj.IntimidateMiscBonus == IntimidateMiscBonus &&
			       obj.IntimidateTraining.Equals( IntimidateTraining ) && Equals( obj.Languages, Languages ) &&
			       obj.MiscHitPointBonus == MiscHitPointBonus && Equals( obj.Name, Name ) && obj.NatureMiscBonus == NatureMiscBonus &&
			       obj.NatureTraining.Equals( NatureTraining ) && Equals( obj.ParagonPath, ParagonPath ) &&
			       obj.PerceptionMiscBonus == PerceptionMiscBonus && obj.PerceptionTraining.Equals( PerceptionTraining ) &&
			       Equals( obj.Race, Race ) && obj.ReflexDefenseItemBonus == ReflexDefenseItemBonus &&
			       obj.ReflexDefenseMiscBonus == ReflexDefenseMiscBonus && obj.ReligionMiscBonus == ReligionMiscBonus &&
			       obj.ReligionTraining.Equals( ReligionTraining ) && Equals( obj.Rituals, Rituals ) && Equals( obj.Size, Size ) &&
			       Equals( obj.SpecialFeatures, SpecialFeatures ) && Equals( obj.SpecialQualities, SpecialQualities ) &&
			       Equals( obj.SpecialSenses, SpecialSenses ) && Equals( obj.AlternateMovementModes, AlternateMovementModes ) &&
			       obj.SpeedArmor == SpeedArmor && obj.SpeedFeat == SpeedFeat && obj.SpeedMisc == SpeedMisc && obj.SpeedRace == SpeedRace &&
			       obj.StealthMiscBonus == StealthMiscBonus && obj.StealthTraining.Equals( StealthTraining ) &&
			       obj.StreetwiseMiscBonus == StreetwiseMiscBonus && obj.StreetwiseTraining.Equals( StreetwiseTraining ) &&
			       Equals( obj.Strength, Strength ) && Equals( obj.Tactics, Tactics ) && obj.TemporaryHitPoints == TemporaryHitPoints &&
			       obj.ThieveryMiscBonus == ThieveryMiscBonus && obj.ThieveryTraining.Equals( ThieveryTraining ) &&
			       Equals( obj.UtilityPowers, UtilityPowers ) && obj.Weight == Weight &&
			       obj.WillpowerDefenseItemBonus == WillpowerDefenseItemBonus && obj.WillpowerDefenseMiscBonus == WillpowerDefenseMiscBonus &&
			       Equals( obj.Wisdom, Wisdom );
		}

		#endregion

		/// <summary>
		/// The exact type check makes an instance of a derived class never equal to a plain
		/// PlayerCharacter, even with identical values.
		/// </summary>
		public override bool Equals( object obj )
		{
			if ( ReferenceEquals( null, obj ) )
			{
				return false;
			}

			if ( ReferenceEquals( this, obj ) )
			{
				return true;
			}

			if ( obj.GetType() != typeof ( PlayerCharacter ) )
			{
				return false;
			}

			// Hands off to the typed overload, so both Equals methods give the same answer.
			return Equals( (PlayerCharacter)obj );
		}

		/// <summary>
		/// Folds each value into the running result by multiplying by 397 and XOR-ing the next
		/// hash, so the order of the steps matters. Integer overflow wraps silently in the default
		/// unchecked context. Every value used here is settable, so a character kept as a
		/// dictionary key or in a hash set must not be changed while stored there.
		/// </summary>
		public override int GetHashCode()
		{
			// Only the number of powers goes into the hash, not their contents; this stays
			// consistent with Equals because sequences that compare equal always have the same
			// count.
			int result = ( _powers != null ? _powers.Count : 0 );
			result = ( result * 397 ) ^ _currentHealingSurges;
			// Uses the stored field, not the clamped getter, in line with Equals; a read of
			// CurrentHitPoints can rewrite this field and so change the hash.
			result = ( result * 397 ) ^ _currentHitPoints;
			result = ( result * 397 ) ^ AcrobaticsMiscBonus;
			result = ( result * 397 ) ^ AcrobaticsTraining.GetHashCode();
			result = ( result * 397 ) ^ Age;
			result = ( result * 397 ) ^ Alignment.GetHashCode();
			result = ( result * 397 ) ^ ArcanaMiscBonus;
			result = ( result * 397 ) ^ ArcanaTraining.GetHashCode();
			result = ( result * 397 ) ^ ( Armor != null ? Armor.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ArmorCheckPenalty;
			result = ( result * 397 ) ^ ArmorClassMiscBonus;
			result = ( result * 397 ) ^ AthleticsMiscBonus;
			result = ( result * 397 ) ^ AthleticsTraining.GetHashCode();
			result = ( result * 397 ) ^ ( AtWillPowers != null ? AtWillPowers.GetHashCode() : 0 );
			result = ( result * 397 ) ^ BluffMiscBonus;
			result = ( result * 397 ) ^ BluffTraining.GetHashCode();
			result = ( result * 397 ) ^ ( Charisma != null ? Charisma.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ( Class != null ? Class.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ( Company != null ? Company.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ( Conditions != null ? Conditions.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ( Constitution != null ? Constitution.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ( DailyPowers != null ? DailyPowers.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ( Deity != null ? Deity.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ( Dexterity != null ? Dexterity.GetHashCode() : 0 );
			result = ( result * 397 ) ^ DiplomacyMiscBonus;
			result = ( result * 397 ) ^ DiplomacyTraining.GetHashCode();
			result = ( result * 397 ) ^ DungeoneeringMiscBonus;
			result = ( result * 397 ) ^ DungeoneeringTraining.GetHashCode();
			result = ( result * 397 ) ^ ( EncounterPowers != null ? EncounterPowers.GetHashCode() : 0 );
			result = ( result * 397 ) ^ EnduranceMiscBonus;
			result = ( result * 397 ) ^ EnduranceTraining.GetHashCode();
			result = ( result * 397 ) ^ ( EpicDestiny != null ? EpicDestiny.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ExperiencePoints;
			result = ( result * 397 ) ^ ( Feats != null ? Feats.GetHashCode() : 0 );
			result = ( result * 397 ) ^ FortitudeDefenseItemBonus;
			result = ( result * 397 ) ^ FortitudeDefenseMiscBonus;
			result = ( result * 397 ) ^ Gender.GetHashCode();
			result = ( result * 397 ) ^ HealingSurgesClassBonus;
			result = ( result * 397 ) ^ HealingSurgesFeatBonus;
			result = ( result * 397 ) ^ HealingSurgesMiscBonus;
			result = ( result * 397 ) ^ HealingSurgeValueMiscBonus;
			result = ( result * 397 ) ^ HealSkillMiscBonus;
			result = ( result * 397 ) ^ HealSkillTraining.GetHashCode();
			result = ( result * 397 ) ^ ( Height != null ? Height.GetHashCode() : 0 );
			result = ( result * 397 ) ^ HistoryMiscBonus;
			result = ( result * 397 ) ^ HistoryTraining.GetHashCode();
			result = ( result * 397 ) ^ InitiativeModifierMiscBonus;
			result = ( result * 397 ) ^ InitiativeScore;
			result = ( result * 397 ) ^ InsightMiscBonus;
			result = ( result * 397 ) ^ InsightTraining.GetHashCode();
			result = ( result * 397 ) ^ ( Intelligence != null ? Intelligence.GetHashCode() : 0 );
			result = ( result * 397 ) ^ IntimidateMiscBonus;
			result = ( result * 397 ) ^ IntimidateTraining.GetHashCode();
			result = ( result * 397 ) ^ ( Languages != null ? Languages.GetHashCode() : 0 );
			result = ( result * 397 ) ^ MiscHitPointBonus;
			result = ( result * 397 ) ^ ( Name != null ? Name.GetHashCode() : 0 );
			result = ( result * 397 ) ^ NatureMiscBonus;
			result = ( result * 397 ) ^ NatureTraining.GetHashCode();
			result = ( result * 397 ) ^ ( ParagonPath != null ? ParagonPath.GetHashCode() : 0 );
			result = ( result * 397 ) ^ PerceptionMiscBonus;
			result = ( result * 397 ) ^ PerceptionTraining.GetHashCode();
			result = ( result * 397 ) ^ ( Race != null ? Race.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ReflexDefenseItemBonus;
			result = ( result * 397 ) ^ ReflexDefenseMiscBonus;
			result = ( result * 397 ) ^ ReligionMiscBonus;
			result = ( result * 397 ) ^ ReligionTraining.GetHashCode();
			result = ( result * 397 ) ^ ( Rituals != null ? Rituals.GetHashCode() : 0 );
			result = ( result * 397 ) ^ Size.GetHashCode();
			result = ( result * 397 ) ^ ( SpecialFeatures != null ? SpecialFeatures.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ( SpecialQualities != null ? SpecialQualities.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ( SpecialSenses != null ? SpecialSenses.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ( AlternateMovementModes != null ? AlternateMovementModes.GetHashCode() : 0 );
			result = ( result * 397 ) ^ SpeedArmor;
			result = ( result * 397 ) ^ SpeedFeat;
			result = ( result * 397 ) ^ SpeedMisc;
			result = ( result * 397 ) ^ SpeedRace;
			result = ( result * 397 ) ^ StealthMiscBonus;
			result = ( result * 397 ) ^ StealthTraining.GetHashCode();
			result = ( result * 397 ) ^ StreetwiseMiscBonus;
			result = ( result * 397 ) ^ StreetwiseTraining.GetHashCode();
			result = ( result * 397 ) ^ ( Strength != null ? Strength.GetHashCode() : 0 );
			result = ( result * 397 ) ^ ( Tactics != null ? Tactics.GetHashCode() : 0 );
			result = ( result * 397 ) ^ TemporaryHitPoints;
			result = ( result * 397 ) ^ ThieveryMiscBonus;
			result = ( result * 397 ) ^ ThieveryTraining.GetHashCode();
			result = ( result * 397 ) ^ ( UtilityPowers != null ? UtilityPowers.GetHashCode() : 0 );
			result = ( result * 397 ) ^ Weight;
			result = ( result * 397 ) ^ WillpowerDefenseItemBonus;
			result = ( result * 397 ) ^ WillpowerDefenseMiscBonus;
			result = ( result * 397 ) ^ ( Wisdom != null ? Wisdom.GetHashCode() : 0 );
			return result;
		}

		/// <summary>
		/// Static object.Equals handles null on either side first, so two null references compare
		/// equal and one null never matches a character; otherwise it calls the overridden
		/// Equals(object).
		/// </summary>
		public static bool operator ==( PlayerCharacter left, PlayerCharacter right )
		{
			return Equals( left, right );
		}

		public static bool operator !=( PlayerCharacter left, PlayerCharacter right )
		{
			return !Equals( left, right );
		}

		#endregion

		#region XML Serializer Overrides

		/// <summary>
		/// Serializes this object with XmlSerializer into an in-memory stream, indented with one
		/// tab per level, then decodes the bytes back to text.
		/// </summary>
		public override string ToString()
		{
			MemoryStream memStm = new MemoryStream();
			XmlSerializer ser = new XmlSerializer( GetType() );

			// The writer and the decoder below must use the same encoding, or the bytes turn into
			// the wrong characters.
			XmlTextWriter xtw = new XmlTextWriter( memStm, System.Text.Encoding.UTF7 )
			                    	{
			                    		Formatting = Formatting.Indented,
			                    		Indentation = 1,
			                    		IndentChar = '\t'
			                    	};
			ser.Serialize( xtw, this );

			// BaseStream is the same MemoryStream passed to the writer above.
			memStm = (MemoryStream)xtw.BaseStream;
			System.Text.UTF7Encoding encoding = new System.Text.UTF7Encoding();

			// Any tags still adjacent after indenting are split onto separate lines with CRLF, so
			// the text differs from the raw serializer output.
			return encoding.GetString( memStm.ToArray() ).Replace( "><", ">\r\n<" );
		}
		#endregion

		#region Attribute Bonus

		/// <summary>
		/// Backing store for Powers; private, so the XML serializer reaches it only through that
		/// array property.
		/// </summary>
		private readonly List<Power> _powers;

		#endregion

		#region ICombatant Members

		/// <summary>
		/// A player character reports no index: the getter returns null and the setter discards its
		/// value.
		/// </summary>
		public int? Index
		{
			get { return null; }
			set { }
		}

		public string DisplayName
		{
			get { return Name; }
		}

		/// <summary>
		/// A plain stored value, set from outside and kept apart from the computed
		/// InitiativeModifier.
		/// </summary>
		public int InitiativeScore { get; set; }

		/// <summary>
		/// Read-only.
		/// </summary>
		public int InitiativeModifier
		{
			// The setter below discards its value, so this always reflects Dexterity, level and
			// the misc bonus.
			get { return InitiativeModifierBase + InitiativeModifierMiscBonus; }
			set { }
		}

		#endregion

		#region Race, Class, Classification

		/// <summary>
		/// Holds the class-based defense bonuses, initial hit points and hit points per level; the
		/// defense class-bonus properties read and write through this object, so assigning a new
		/// Class replaces them too.
		/// </summary>
		public CharacterClass Class { get; set; }

		#endregion

		#region Attributes


		#region Strength

		/// <summary>
		/// Abilities.
		/// </summary>
		public Attribute Strength { get; set; }


		/// <summary>
		/// Each of the six ability-plus-half-level values adds the attribute's Modifier to
		/// HalfLevel; the skills below start from these sums.
		/// </summary>
		public int StrengthPlusHalfLevel
		{
			get { return Strength.Modifier + HalfLevel; }
		}

		#endregion

		#region Constitution

		/// <summary>
		/// Abilities.
		/// </summary>
		public Attribute Constitution { get; set; }


		public int ConstitutionPlusHalfLevel
		{
			get { return Constitution.Modifier + HalfLevel; }
		}

		#endregion

		#region Dexterity

		/// <summary>
		/// Abilities.
		/// </summary>
		public Attribute Dexterity { get; set; }


		public int DexterityPlusHalfLevel
		{
			get { return Dexterity.Modifier + HalfLevel; }
		}

		#endregion

		#region Intelligence

		/// <summary>
		/// Abilities.
		/// </summary>
		public Attribute Intelligence { get; set; }


		public int IntelligencePlusHalfLevel
		{
			get { return Intelligence.Modifier + HalfLevel; }
		}

		#endregion

		#region Wisdom

		/// <summary>
		/// Abilities.
		/// </summary>
		public Attribute Wisdom { get; set; }


		public int WisdomPlusHalfLevel
		{
			get { return Wisdom.Modifier + HalfLevel; }
		}

		#endregion

		#region Charisma

		/// <summary>
		/// Abilities.
		/// </summary>
		public Attribute Charisma { get; set; }


		public int CharismaPlusHalfLevel
		{
			get { return Charisma.Modifier + HalfLevel; }
		}

		#endregion

		#region Level Methods

		/// <summary>
		/// Determine the level of the character based on their current Experience Points.
		/// </summary>
		public int Level
		{
			get
			{
				if ( ExperiencePoints >= 1000000 )
				{
					return 30;
				}

				if ( ExperiencePoints >= 825000 )
				{
					return 29;
				}

				if ( ExperiencePoints >= 675000 )
				{
					return 28;
				}

				if ( ExperiencePoints >= 550000 )
				{
					return 27;
				}

				if ( ExperiencePoints >= 450000 )
				{
					return 26;
				}

				if ( ExperiencePoints >= 375000 )
				{
					return 25;
				}

				if ( ExperiencePoints >= 310000 )
				{
					return 24;
				}

				if ( ExperiencePoints >= 255000 )
				{
					return 23;
				}

				if ( ExperiencePoints >= 210000 )
				{
					return 22;
				}

				if ( ExperiencePoints >= 175000 )
				{
					return 21;
				}

				if ( ExperiencePoints >= 143000 )
				{
					return 20;
				}

				if ( ExperiencePoints >= 119000 )
				{
					return 19;
				}

				if ( ExperiencePoints >= 99000 )
				{
					return 18;
				}

				if ( ExperiencePoints >= 83000 )
				{
					return 17;
				}

				if ( ExperiencePoints >= 69000 )
				{
					return 16;
				}

				if ( ExperiencePoints >= 57000 )
				{
					return 15;
				}

				if ( ExperiencePoints >= 47000 )
				{
					return 14;
				}

				if ( ExperiencePoints >= 39000 )
				{
					return 13;
				}

				if ( ExperiencePoints >= 32000 )
				{
					return 12;
				}

				if ( ExperiencePoints >= 26000 )
				{
					return 11;
				}

				if ( ExperiencePoints >= 20500 )
				{
					return 10;
				}

				if ( ExperiencePoints >= 16500 )
				{
					return 9;
				}

				if ( ExperiencePoints >= 13000 )
				{
					return 8;
				}

				if ( ExperiencePoints >= 10000 )
				{
					return 7;
				}

				if ( ExperiencePoints >= 7500 )
				{
					return 6;
				}

				if ( ExperiencePoints >= 5500 )
				{
					return 5;
				}

				if ( ExperiencePoints >= 3750 )
				{
					return 4;
				}

				if ( ExperiencePoints >= 2250 )
				{
					return 3;
				}

				if ( ExperiencePoints >= 1000 )
				{
					return 2;
				}

				return 1;
			}
		}

		/// <summary>
		/// Integer division rounds down: level 1 gives 0, level 5 gives 2 and level 30 gives 15.
		/// </summary>
		public int HalfLevel
		{
			get { return Level/2; }
		}

		#endregion

		#endregion

		#region Defenses

		#region Defense Base

		/// <summary>
		/// Uses the Dexterity modifier only, with no choice between attributes.
		/// </summary>
		public int InitiativeModifierBase
		{
			get { return Dexterity.Modifier + HalfLevel; }
		}

		public int InitiativeModifierMiscBonus { get; set; }

		#endregion

		#region Fortitude Defense

		public int FortitudeDefenseItemBonus { get; set; }

		/// <summary>
		/// Reads and writes through Class, so Class must be non-null and the value lives in that
		/// object rather than in this one.
		/// </summary>
		public int FortitudeDefenseClassBonus
		{
			get { return Class.FortitudeBonus; }
			set { Class.FortitudeBonus = value; }
		}

		public int FortitudeDefenseAbilityBonus
		{
			// Uses the higher of Strength and Constitution by score, then takes that attribute's
			// modifier.
			get { return HigherOfStrengthAndConstitution.Modifier; }
		}

		public int FortitudeDefenseMiscBonus { get; set; }

		public int FortitudeDefense
		{
			get
			{
				// Example: level 6 (HalfLevel 3), item 1, ability modifier 2, class 1, misc 0
				// gives 10 + 3 + 1 + 2 + 1 + 0 = 17.
				return 10 + HalfLevel + FortitudeDefenseItemBonus + FortitudeDefenseAbilityBonus + FortitudeDefenseClassBonus +
				       FortitudeDefenseMiscBonus;
			}
		}

		#endregion

		#region ArmorClass Defense

		/// <summary>
		/// Read from and written to the Armor object, so Armor must be non-null for both.
		/// </summary>
		public int ArmorClassArmorBonus
		{
			get { return Armor.ArmorBonus; }
			set
			{
				// Builds a new Armor whose bonus comes through the constructor; ArmorGroup is the
				// only property copied from the old object, and the old Armor is dropped.
				Armor = new Equipment.Armor( value ){ ArmorGroup = Armor.ArmorGroup };
			}
		}

		public int ArmorClassAbilityBonus
		{
			// The higher of Intelligence and Dexterity counts only when the armor weight is None.
			get { return Armor.ArmorWeight == ArmorWeight.None ? HigherOfIntelligenceAndDexterity.Modifier : 0; }
		}

		public int ArmorClassMiscBonus { get; set; }

		public int ArmorClassDefense
		{
			// Example: level 4 (HalfLevel 2), armor bonus 3, ability bonus 0 because the armor
			// weight is not None, misc 1 gives 10 + 2 + 3 + 0 + 1 = 16.
			get { return 10 + HalfLevel + ArmorClassArmorBonus + ArmorClassAbilityBonus + ArmorClassMiscBonus; }
		}

		#endregion

		#region Reflex Defense

		public int ReflexDefenseItemBonus { get; set; }

		public int ReflexDefenseClassBonus
		{
			get { return Class.ReflexBonus; }
			set { Class.ReflexBonus = value; }
		}

		/// <summary>
		/// Read-only.
		/// </summary>
		public int ReflexDefenseAbilityBonus
		{
			// As with AC, the Dexterity modifier counts only when the armor weight is None;
			// otherwise this adds 0.
			get { return Armor.ArmorWeight == ArmorWeight.None ? Dexterity.Modifier : 0; }
		}

		public int ReflexDefenseMiscBonus { get; set; }

		public int ReflexDefense
		{
			get
			{
				// Unlike the other defenses this also adds ShieldBonus.
				return 10 + HalfLevel + ReflexDefenseAbilityBonus + ReflexDefenseItemBonus + ReflexDefenseClassBonus +
				       ReflexDefenseMiscBonus + ShieldBonus;
			}
		}

		#endregion

		#region WillPower Defense

		public int WillpowerDefenseItemBonus { get; set; }

		public int WillpowerDefenseClassBonus
		{
			get { return Class.WillpowerBonus; }
			set { Class.WillpowerBonus = value; }
		}

		/// <summary>
		/// Read-Only.
		/// </summary>
		public int WillpowerDefenseAbilityBonus
		{
			// Uses the higher of Wisdom and Charisma by score, then takes that attribute's
			// modifier.
			get { return HigherOfCharismaAndWisdom.Modifier; }
		}

		public int WillpowerDefenseMiscBonus { get; set; }

		public int WillpowerDefense
		{
			get
			{
				// Same pattern as Fortitude: 10, HalfLevel, the ability modifier and the item,
				// misc and class bonuses.
				return 10 + HalfLevel + WillpowerDefenseAbilityBonus + WillpowerDefenseItemBonus + WillpowerDefenseMiscBonus +
				       WillpowerDefenseClassBonus;
			}
		}

		#endregion

		#region Convenience Properties

		/// <summary>
		/// Read-only.
		/// </summary>
		public Attribute HigherOfStrengthAndConstitution
		{
			// Compared by score with a strict greater-than, so on a tie Strength is returned.
			get { return Constitution.Score > Strength.Score ? Constitution : Strength; }
		}

		/// <summary>
		/// Read-only.
		/// </summary>
		public Attribute HigherOfIntelligenceAndDexterity
		{
			// On a tie Dexterity is returned.
			get { return Intelligence.Score > Dexterity.Score ? Intelligence : Dexterity; }
		}

		/// <summary>
		/// Read-only.
		/// </summary>
		public Attribute HigherOfCharismaAndWisdom
		{
			// On a tie Charisma is returned.
			get { return Wisdom.Score > Charisma.Score ? Wisdom : Charisma; }
		}

		#endregion

		#region Armor

		public int ShieldBonus
		{
			// Always 0, so Reflex gets nothing from a shield.
			get { return 0; }
		}

		#endregion

		#endregion

		#region Skills

		#region Acrobatics

		public bool AcrobaticsTraining { get; set; }

		public int AcrobaticsMiscBonus { get; set; }

		/// <summary>
		/// Shared by Acrobatics, Athletics, Endurance, Stealth and Thievery and added as is, so it
		/// lowers those skills only when stored as a negative number.
		/// </summary>
		public int ArmorCheckPenalty { get; set; }

		public int Acrobatics
		{
			get
			{
				// Each skill is the relevant ability-plus-half-level value, plus 5 when trained,
				// plus its misc bonus. Example: Dexterity modifier 3 at level 4 gives 5, trained
				// adds 5, penalty -1 and misc 0 give 9.
				return DexterityPlusHalfLevel + ( AcrobaticsTraining ? 5 : 0 ) + ArmorCheckPenalty + AcrobaticsMiscBonus;
			}
		}

		#endregion

		#region Arcana

		public bool ArcanaTraining { get; set; }

		public int ArcanaMiscBonus { get; set; }

		public int Arcana
		{
			get
			{
				// Like History, Religion and Bluff, this skill takes no armor check penalty.
				return IntelligencePlusHalfLevel + ( ArcanaTraining ? 5 : 0 ) +
				       ArcanaMiscBonus;
			}
		}

		#endregion

		#region Athetics

		public bool AthleticsTraining { get; set; }

		public int AthleticsMiscBonus { get; set; }

		public int Athletics
		{
			get
			{
				return StrengthPlusHalfLevel + ( AthleticsTraining ? 5 : 0 ) + ArmorCheckPenalty + AthleticsMiscBonus;
			}
		}

		#endregion

		#region Bluff

		public bool BluffTraining { get; set; }

		public int BluffMiscBonus { get; set; }

		public int Bluff
		{
			get
			{
				return CharismaPlusHalfLevel + ( BluffTraining ? 5 : 0 ) +
				       BluffMiscBonus;
			}
		}

		#endregion

		#region Diplomacy

		public bool DiplomacyTraining { get; set; }

		public int DiplomacyMiscBonus { get; set; }

		public int Diplomacy
		{
			get
			{
				return CharismaPlusHalfLevel + ( DiplomacyTraining ? 5 : 0 ) +
				       DiplomacyMiscBonus;
			}
		}

		#endregion

		#region Dungeoneering

		public bool DungeoneeringTraining { get; set; }

		public int DungeoneeringMiscBonus { get; set; }

		public int Dungeoneering
		{
			get
			{
				return WisdomPlusHalfLevel + ( DungeoneeringTraining ? 5 : 0 ) +
				       DungeoneeringMiscBonus;
			}
		}

		#endregion

		#region Endurance

		public bool EnduranceTraining { get; set; }

		public int EnduranceMiscBonus { get; set; }

		public int Endurance
		{
			get
			{
				return ConstitutionPlusHalfLevel + ( EnduranceTraining ? 5 : 0 ) + ArmorCheckPenalty +
				       EnduranceMiscBonus;
			}
		}

		#endregion

		#region Heal

		public bool HealSkillTraining { get; set; }

		public int HealSkillMiscBonus { get; set; }

		public int HealSkill
		{
			get
			{
				return WisdomPlusHalfLevel + ( HealSkillTraining ? 5 : 0 ) + HealSkillMiscBonus;
			}
		}

		#endregion

		#region History

		public bool HistoryTraining { get; set; }

		public int HistoryMiscBonus { get; set; }

		public int History
		{
			get
			{
				return IntelligencePlusHalfLevel + ( HistoryTraining ? 5 : 0 ) + HistoryMiscBonus;
			}
		}

		#endregion

		#region Insight

		public bool InsightTraining { get; set; }

		public int InsightMiscBonus { get; set; }

		public int Insight
		{
			get
			{
				return WisdomPlusHalfLevel + ( InsightTraining ? 5 : 0 ) + InsightMiscBonus;
			}
		}

		/// <summary>
		/// Passive scores are 10 plus the skill total: an Insight of 7 gives 17.
		/// </summary>
		public int PassiveInsight
		{
			get { return 10 + Insight; }
		}

		#endregion

		#region Intimidate

		public bool IntimidateTraining { get; set; }

		public int IntimidateMiscBonus { get; set; }

		public int Intimidate
		{
			get
			{
				return CharismaPlusHalfLevel + ( IntimidateTraining ? 5 : 0 ) +
				       IntimidateMiscBonus;
			}
		}

		#endregion

		#region Nature

		public bool NatureTraining { get; set; }

		public int NatureMiscBonus { get; set; }

		public int Nature
		{
			get
			{
				return WisdomPlusHalfLevel + ( NatureTraining ? 5 : 0 ) + NatureMiscBonus;
			}
		}

		#endregion

		#region Perception

		public bool PerceptionTraining { get; set; }

		public int PerceptionMiscBonus { get; set; }

		public int Perception
		{
			get
			{
				return WisdomPlusHalfLevel + ( PerceptionTraining ? 5 : 0 ) + PerceptionMiscBonus;
			}
		}

		public int PassivePerception
		{
			get { return 10 + Perception; }
		}

		#endregion

		#region Religion

		public bool ReligionTraining { get; set; }

		public int ReligionMiscBonus { get; set; }

		public int Religion
		{
			get
			{
				return IntelligencePlusHalfLevel + ( ReligionTraining ? 5 : 0 ) +
				       ReligionMiscBonus;
			}
		}

		#endregion

		#region Stealth

		public bool StealthTraining { get; set; }

		public int StealthMiscBonus { get; set; }

		public int Stealth
		{
			get
			{
				return DexterityPlusHalfLevel + ( StealthTraining ? 5 : 0 ) + ArmorCheckPenalty +
				       StealthMiscBonus;
			}
		}

		#endregion

		#region Streetwise

		public bool StreetwiseTraining { get; set; }

		public int StreetwiseMiscBonus { get; set; }

		public int Streetwise
		{
			get
			{
				return CharismaPlusHalfLevel + ( StreetwiseTraining ? 5 : 0 ) +
				       StreetwiseMiscBonus;
			}
		}

		#endregion

		#region Thievery

		public bool ThieveryTraining { get; set; }

		public int ThieveryMiscBonus { get; set; }

		public int Thievery
		{
			get
			{
				return DexterityPlusHalfLevel + ( ThieveryTraining ? 5 : 0 ) + ArmorCheckPenalty +
				       ThieveryMiscBonus;
			}
		}

		#endregion

		#endregion

		#region Powers

		/// <summary>
		/// Feats and the power groups below are free text; the structured power list is Powers.
		/// </summary>
		public string Feats { get; set; }

		public string AtWillPowers { get; set; }

		public string EncounterPowers { get; set; }

		public string UtilityPowers { get; set; }

		public string DailyPowers { get; set; }

		/// <summary>
		/// Read-only.
		/// </summary>
		public string AttackPowers
		{
			// Returns only the at-will text; encounter, daily and utility powers are not included.
			get { return AtWillPowers; }
		}

		public string Rituals { get; set; }

		/// <summary>
		/// Powers. Xml serializable.
		/// </summary>
		public Power[] Powers
		{
			// ToArray returns a new array, so changing its elements' slots does not change the
			// stored list; assign the Powers property to replace the list.
			get { return _powers.ToArray(); }
			set
			{
				// Clears before adding; a null value makes AddRange throw after the list has
				// already been emptied.
				_powers.Clear();

				_powers.AddRange( value );
			}
		}

		#endregion

		#region HealingSurges Management

		public int HealingSurges
		{
			get
			{
				// The Constitution modifier is added directly. Example: class 7, modifier 2, feat
				// 0, misc 0 gives 9 surges.
				return HealingSurgesClassBonus + Constitution.Modifier + HealingSurgesFeatBonus + HealingSurgesMiscBonus;
			}
		}

		public int HealingSurgesClassBonus { get; set; }

		public int HealingSurgesFeatBonus { get; set; }

		public int HealingSurgesMiscBonus { get; set; }

		/// <summary>
		/// The getter below may rewrite this stored count, and Equals and GetHashCode read the
		/// field itself.
		/// </summary>
		private int _currentHealingSurges;

		public int CurrentHealingSurges
		{
			get
			{
				// Clamps only when the maximum is positive and a class bonus is set; with a class
				// bonus of 0 any stored count is returned unchanged. Example: maximum 7, stored 9
				// gives 7, and 7 is written back.
				if ( _currentHealingSurges > HealingSurges && HealingSurges > 0 && HealingSurgesClassBonus > 0 )
				{
					_currentHealingSurges = HealingSurges;
				}
				return _currentHealingSurges;
			}
			// The setter does not clamp; any excess is trimmed on the next read.
			set { _currentHealingSurges = value; }
		}

		/// <summary>
		/// Current Hit Points.
		/// </summary>
		private int _currentHitPoints;

		public int CurrentHitPoints
		{
			get
			{
				// A maximum of 0 turns the clamp off. Example: maximum 36 and stored 40 returns 36
				// and stores 36.
				if ( _currentHitPoints > HitPoints && HitPoints != 0 )
				{
					_currentHitPoints = HitPoints;
				}

				return _currentHitPoints;
			}
			// Setting is unclamped, so Heal and SpendHealingSurge may store more than the maximum
			// until the next read trims it.
			set { _currentHitPoints = value; }
		}

		/// <summary>
		/// Maximum Hit Points. Read-Only.
		/// </summary>
		public int HitPoints
		{
			// Uses the full Constitution score, not its modifier. Example: initial 12,
			// Constitution 14, level 3, 5 per level, misc 0 gives 12 + 14 + 2 × 5 + 0 = 36.
			get { return Class.InitialHitPoints + Constitution.Score + ( Level - 1 )*Class.HitPointsPerLevel + MiscHitPointBonus; }
		}

		public int MiscHitPointBonus { get; set; }

		public int TemporaryHitPoints { get; set; }

		/// <summary>
		/// Read-only.
		/// </summary>
		public int BloodiedHitPoints
		{
			// Rounds down: 37 maximum hit points gives 18.
			get { return HitPoints/2; }
		}

		/// <summary>
		/// Read-only.
		/// </summary>
		public bool Bloodied
		{
			// Reads the clamped current value, so an overhealed stored value still counts
			// correctly. With a maximum of 36 the character is bloodied at 18 or below.
			get { return CurrentHitPoints <= BloodiedHitPoints; }
		}

		/// <summary>
		/// Read-only.
		/// </summary>
		public int HealingSurgeValue
		{
			get { return HealingSurgeValueDefault + HealingSurgeValueMiscBonus; }
		}

		/// <summary>
		/// Read-only.
		/// </summary>
		public int HealingSurgeValueDefault
		{
			// A quarter of maximum hit points, rounded down: 36 gives 9, 37 also gives 9.
			get { return HitPoints/4; }
		}

		public int HealingSurgeValueMiscBonus { get; set; }

		#endregion

		#region Other Bonuses

		public int Age { get; set; }

		public DnD4e.Enums.Alignment Alignment { get; set; }

		public DnD4e.Equipment.Armor Armor { get; set; }

		public string Company { get; set; }

		public string Conditions { get; set; }

		public string Deity { get; set; }

		public string EpicDestiny { get; set; }

		public int ExperiencePoints { get; set; }

		public DnD4e.Enums.Gender Gender { get; set; }

		public string Height { get; set; }

		public string Languages { get; set; }

		public string Name { get; set; }

		public string ParagonPath { get; set; }

		public Race Race { get; set; }

		public DnD4e.Enums.CreatureSize Size { get; set; }

		public string SpecialFeatures { get; set; }

		public string SpecialQualities { get; set; }

		public string SpecialSenses { get; set; }

		public string Tactics { get; set; }

		public int Weight { get; set; }

		#endregion

		#region Methods

		/// <summary>
		/// Temporary hit points absorb damage first. Example: 5 temporary and 8 damage leaves 0
		/// temporary and takes 3 from current hit points; 8 temporary and 5 damage leaves 3
		/// temporary and current hit points untouched.
		/// </summary>
		public void Damage( int hitPointsLost )
		{
			if ( TemporaryHitPoints >= hitPointsLost )
			{
				TemporaryHitPoints -= hitPointsLost;
			}
			else
			{
				hitPointsLost -= TemporaryHitPoints;
				TemporaryHitPoints = 0;
				// Goes through the CurrentHitPoints setter, which has no lower bound, so current
				// hit points may go below zero.
				CurrentHitPoints -= hitPointsLost;
			}
		}

		public void Heal( int hitPointsRecovered )
		{
			// No cap is applied here; the CurrentHitPoints getter trims the value to the maximum
			// on the next read.
			CurrentHitPoints += hitPointsRecovered;
		}

		public void SpendHealingSurge()
		{
			// Needs at least one surge left and current hit points below the maximum; otherwise
			// nothing changes and no surge is used.
			if ( CurrentHealingSurges > 0 && CurrentHitPoints < HitPoints )
			{
				// Example: maximum 36, current 30 and surge value 9 store 39, which the getter
				// trims to 36, and one surge is used.
				CurrentHitPoints += HealingSurgeValue;
				CurrentHealingSurges -= 1;
			}
		}

		#endregion

		#region Speed

		public string AlternateMovementModes { get; set; }

		public int SpeedRace { get; set; }

		public int SpeedArmor { get; set; }

		public int SpeedFeat { get; set; }

		public int SpeedMisc { get; set; }

		public int Speed
		{
			// Plain sum of the four parts with no base value, so SpeedRace must carry the base
			// speed and SpeedArmor lowers speed only when negative.
			get { return SpeedRace + SpeedArmor + SpeedFeat + SpeedMisc; }
		}

		#endregion
	}
}
