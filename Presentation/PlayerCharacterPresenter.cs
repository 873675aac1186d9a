/*
 * Moves one named player character's data between an IPlayerCharacterRepository and an
 * IPlayerCharacterView in both directions. The constructor loads the character by name into the
 * private PlayerCharacter property. DisplayPlayerCharacter reloads the character and copies it
 * into the view through a chain of Push methods. SavePlayerCharacter copies view fields back onto
 * the constructor-loaded instance through matching Pull methods, then passes that instance to the
 * repository's Save. Push methods also write derived figures such as totals, modifier text from
 * ToModifierString and half-level sums, but Pull methods read only the input fields. Because View
 * and PlayerCharacterRepository are public settable properties, replacing either after
 * construction changes where later calls read and write.
 */
using System.Linq;
using DnD4e;
using DnD4e.Enums;
using Presentation.ViewInterfaces;
using Repositories.Interfaces;

namespace Presentation
{
	public class PlayerCharacterPresenter
	{
		/// <summary>
		/// Loads the character as soon as the presenter is built, so the repository must be able to
		/// answer GetByName here. SavePlayerCharacter later writes into and saves this instance,
		/// not the one DisplayPlayerCharacter reloads.
		/// </summary>
		public PlayerCharacterPresenter(string playerCharacterName, IPlayerCharacterView view, IPlayerCharacterRepository playerCharacterRepository)
		{
			PlayerCharacterName = playerCharacterName;
			View = view;
			PlayerCharacterRepository = playerCharacterRepository;
			PlayerCharacter = PlayerCharacterRepository.GetByName(PlayerCharacterName);
		}

		public string PlayerCharacterName { get; set; }
		public IPlayerCharacterRepository PlayerCharacterRepository { get; set; }
		public IPlayerCharacterView View { get; set; }
		/// <summary>
		/// This is the object every Pull method mutates and SavePlayerCharacter hands to the
		/// repository. It is never pushed to the view.
		/// </summary>
		private PlayerCharacter PlayerCharacter { get; set; }

		public void DisplayPlayerCharacter()
		{
			// The name is set before the existence check, so an unknown name still appears in the
			// view while every other view field keeps its previous value.
			View.PlayerCharacterName = PlayerCharacterName;

			// Returns before any data is pushed when the repository's name list lacks this name.
			// The match uses default string equality, so it is exact and case-sensitive.
			if (!PlayerCharacterRepository.GetPlayerCharacterNames().Contains(PlayerCharacterName)) return;

			// This second load is a different object from the PlayerCharacter property filled in
			// the constructor. Every push below reads from it.
			var playerCharacter = PlayerCharacterRepository.GetByName(PlayerCharacterName);

			// Each push reads only from playerCharacter and writes view properties; none of them
			// reads the view back.
			PushBasicDataToView(playerCharacter);
			PushAbilityDataToView(playerCharacter);
			PushHitPointDataToView(playerCharacter);
			PushDefensesToView(playerCharacter);
			PushSurgesToView(playerCharacter);
			PushInitiativeToView(playerCharacter);
			PushMovementToView(playerCharacter);
			PushSensesToView(playerCharacter);
			PushPowersToView(playerCharacter);
			PushSkillsToView(playerCharacter);
		}

		private void PushMovementToView(PlayerCharacter playerCharacter)
		{
			// The total speed is sent as modifier text, while its four parts go over as raw
			// values. PullMovementDataFromView reads back only the parts.
			View.Speed = playerCharacter.Speed.ToModifierString();
			View.SpeedRace = playerCharacter.SpeedRace;
			View.SpeedArmor = playerCharacter.SpeedArmor;
			View.SpeedFeat = playerCharacter.SpeedFeat;
			View.SpeedMisc = playerCharacter.SpeedMisc;
			View.AlternateMovementModes = playerCharacter.AlternateMovementModes;
		}

		/// <summary>
		/// Fields the view does not hand back, such as Level and the derived totals, keep whatever
		/// the constructor's load put on PlayerCharacter.
		/// </summary>
		public void SavePlayerCharacter()
		{
			PullBasicDataFromView(PlayerCharacter);
			PullAbilityDataFromView(PlayerCharacter);
			PullHitPointDataFromView(PlayerCharacter);
			PullDefenseDataFromView(PlayerCharacter);
			PullSurgesDataFromView(PlayerCharacter);
			PullInitiativeDataFromView(PlayerCharacter);
			PullMovementDataFromView(PlayerCharacter);
			PullSensesDataFromView(PlayerCharacter);
			PullPowersDataFromView(PlayerCharacter);
			PullSkillsDataFromView(PlayerCharacter);
			// Called only after all ten pulls, so the repository receives every pulled field at
			// once.
			PlayerCharacterRepository.Save(PlayerCharacter);
		}

		private void PullMovementDataFromView(PlayerCharacter playerCharacter)
		{
			// The total Speed that PushMovementToView shows is not written back; only its
			// components and the alternate movement modes are.
			playerCharacter.SpeedRace = View.SpeedRace;
			playerCharacter.SpeedArmor = View.SpeedArmor;
			playerCharacter.SpeedFeat = View.SpeedFeat;
			playerCharacter.SpeedMisc = View.SpeedMisc;
			playerCharacter.AlternateMovementModes = View.AlternateMovementModes;
		}

		private void PullAbilityDataFromView(PlayerCharacter playerCharacter)
		{
			// Only raw scores are set here. The modifiers and half-level sums shown by
			// PushAbilityDataToView are recomputed from the model on the next display.
			playerCharacter.Strength.Score = View.StrengthScore;
			playerCharacter.Constitution.Score = View.ConstitutionScore;
			playerCharacter.Dexterity.Score = View.DexterityScore;
			playerCharacter.Intelligence.Score = View.IntelligenceScore;
			playerCharacter.Wisdom.Score = View.WisdomScore;
			playerCharacter.Charisma.Score = View.CharismaScore;
		}

		private void PullBasicDataFromView(PlayerCharacter playerCharacter)
		{
			// Class and Race are changed through their Name members rather than replaced, so the
			// other members of those objects keep their values. Level is pushed by
			// PushBasicDataToView but is not read back here.
			playerCharacter.Class.Name = View.ClassName;
			playerCharacter.ParagonPath = View.ParagonPath;
			playerCharacter.EpicDestiny = View.EpicDestiny;
			playerCharacter.ExperiencePoints = View.ExperiencePoints;
			playerCharacter.Race.Name = View.RaceName;
			playerCharacter.Size = View.PlayerCharacterSize;
			playerCharacter.Age = View.Age;
			playerCharacter.Gender = View.Gender;
			playerCharacter.Height = View.CharacterHeight;
			playerCharacter.Weight = View.Weight;
			playerCharacter.Alignment = View.Alignment;
			playerCharacter.Deity = View.Deity;
		}

		private void PullDefenseDataFromView(PlayerCharacter playerCharacter)
		{
			// The model's ArmorClassArmorBonus is filled from the view's ArmorClassItemBonus,
			// mirroring how PushDefensesToView maps the same pair.
			playerCharacter.ArmorClassArmorBonus = View.ArmorClassItemBonus;
			playerCharacter.ArmorClassMiscBonus = View.ArmorClassMiscBonus;
			// A checked heavy flag gives ArmorGroup.Heavy, and an unchecked one gives
			// ArmorGroup.Cloth.
			playerCharacter.Armor.ArmorGroup = View.ArmorIsHeavy ? ArmorGroup.Heavy : ArmorGroup.Cloth;
			playerCharacter.FortitudeDefenseMiscBonus = View.FortitudeMiscBonus;
			playerCharacter.FortitudeDefenseItemBonus = View.FortitudeItemBonus;
			playerCharacter.FortitudeDefenseClassBonus = View.FortitudeClassBonus;
			playerCharacter.ReflexDefenseMiscBonus = View.ReflexMiscBonus;
			playerCharacter.ReflexDefenseItemBonus = View.ReflexItemBonus;
			playerCharacter.ReflexDefenseClassBonus = View.ReflexClassBonus;
			playerCharacter.WillpowerDefenseMiscBonus = View.WillpowerMiscBonus;
			playerCharacter.WillpowerDefenseItemBonus = View.WillpowerItemBonus;
			playerCharacter.WillpowerDefenseClassBonus = View.WillpowerClassBonus;
		}

		private void PullHitPointDataFromView(PlayerCharacter playerCharacter)
		{
			// Matches the exact strings that PushHitPointDataToView builds. For example, 15 and 6
			// are pushed as "15 at 1st + 6/Level", and this case restores 15 and 6. Any other
			// text, including different spacing or a progression outside these three, leaves
			// InitialHitPoints and HitPointsPerLevel unchanged.
			switch (View.HitPointProgression)
			{
				case "15 at 1st + 6/Level":
					playerCharacter.Class.InitialHitPoints = 15;
					playerCharacter.Class.HitPointsPerLevel = 6;
					break;
				case "12 at 1st + 5/Level":
					playerCharacter.Class.InitialHitPoints = 12;
					playerCharacter.Class.HitPointsPerLevel = 5;
					break;
				case "10 at 1st + 4/Level":
					playerCharacter.Class.InitialHitPoints = 10;
					playerCharacter.Class.HitPointsPerLevel = 4;
					break;
			}
			// These two values are pulled whichever branch ran, even when none matched. The total
			// HitPoints is not read back.
			playerCharacter.MiscHitPointBonus = View.MiscHitPoints;
			playerCharacter.CurrentHitPoints = View.CurrentHitPoints;
		}

		private void PullInitiativeDataFromView(PlayerCharacter playerCharacter)
		{
			// Only the misc bonus is editable. The total and base initiative pushed by
			// PushInitiativeToView are not read back.
			playerCharacter.InitiativeModifierMiscBonus = View.InitiativeModifierMiscBonus;
		}

		private void PullPowersDataFromView(PlayerCharacter playerCharacter)
		{
			// Each of these properties on the model is replaced with whatever the view currently
			// returns.
			playerCharacter.AtWillPowers = View.AtWillPowers;
			playerCharacter.EncounterPowers = View.EncounterPowers;
			playerCharacter.DailyPowers = View.DailyPowers;
			playerCharacter.UtilityPowers = View.UtilityPowers;
			playerCharacter.Rituals = View.Rituals;
			playerCharacter.SpecialFeatures = View.SpecialFeatures;
			playerCharacter.Feats = View.Feats;
			playerCharacter.Languages = View.Languages;
			playerCharacter.Conditions = View.Conditions;
		}

		private void PullSensesDataFromView(PlayerCharacter playerCharacter)
		{
			// Only special senses come back from the view. Passive and active perception and
			// insight are computed values that PushSensesToView writes.
			playerCharacter.SpecialSenses = View.SensesSpecial;
		}

		private void PullSkillsDataFromView(PlayerCharacter playerCharacter)
		{
			// The penalty is stored once on the character, and PushSkillArmorCheckPenaltiesToView
			// later shows it on four skills.
			playerCharacter.ArmorCheckPenalty = View.ArmorCheckPenalty;
			// Each skill pulls only its misc bonus and its training value. Skill totals and
			// ability modifiers are derived on the model and not read back.
			playerCharacter.AcrobaticsMiscBonus = View.AcrobaticsMiscBonus;
			playerCharacter.AcrobaticsTraining = View.AcrobaticsTraining;
			playerCharacter.ArcanaMiscBonus = View.ArcanaMiscBonus;
			playerCharacter.ArcanaTraining = View.ArcanaTraining;
			playerCharacter.AthleticsMiscBonus = View.AthleticsMiscBonus;
			playerCharacter.AthleticsTraining = View.AthleticsTraining;
			playerCharacter.BluffMiscBonus = View.BluffMiscBonus;
			playerCharacter.BluffTraining = View.BluffTraining;
			playerCharacter.DiplomacyMiscBonus = View.DiplomacyMiscBonus;
			playerCharacter.DiplomacyTraining = View.DiplomacyTraining;
			playerCharacter.DungeoneeringMiscBonus = View.DungeoneeringMiscBonus;
			playerCharacter.DungeoneeringTraining = View.DungeoneeringTraining;
			playerCharacter.EnduranceMiscBonus = View.EnduranceMiscBonus;
			playerCharacter.EnduranceTraining = View.EnduranceTraining;
			playerCharacter.HealSkillMiscBonus = View.HealSkillMiscBonus;
			playerCharacter.HealSkillTraining = View.HealSkillTraining;
			playerCharacter.HistoryMiscBonus = View.HistoryMiscBonus;
			playerCharacter.HistoryTraining = View.HistoryTraining;
			playerCharacter.InsightMiscBonus = View.InsightMiscBonus;
			playerCharacter.InsightTraining = View.InsightTraining;
			playerCharacter.IntimidateMiscBonus = View.IntimidateMiscBonus;
			playerCharacter.IntimidateTraining = View.IntimidateTraining;
			playerCharacter.NatureMiscBonus = View.NatureMiscBonus;
			playerCharacter.NatureTraining = View.NatureTraining;
			playerCharacter.PerceptionMiscBonus = View.PerceptionMiscBonus;
			playerCharacter.PerceptionTraining = View.PerceptionTraining;
			playerCharacter.ReligionMiscBonus = View.ReligionMiscBonus;
			playerCharacter.ReligionTraining = View.ReligionTraining;
			playerCharacter.StealthMiscBonus = View.StealthMiscBonus;
			playerCharacter.StealthTraining = View.StealthTraining;
			playerCharacter.StreetwiseMiscBonus = View.StreetwiseMiscBonus;
			playerCharacter.StreetwiseTraining = View.StreetwiseTraining;
			playerCharacter.ThieveryMiscBonus = View.ThieveryMiscBonus;
			playerCharacter.ThieveryTraining = View.ThieveryTraining;
		}

		private void PullSurgesDataFromView(PlayerCharacter playerCharacter)
		{
			// The surge totals, HealingSurgeValue and its default are display-only and are not
			// pulled.
			playerCharacter.HealingSurgesClassBonus = View.HealingSurgesClassBonus;
			playerCharacter.HealingSurgesFeatBonus = View.HealingSurgesFeatBonus;
			playerCharacter.HealingSurgesMiscBonus = View.HealingSurgesMiscBonus;
			playerCharacter.HealingSurgeValueMiscBonus = View.HealingSurgeValueMiscBonus;
			playerCharacter.CurrentHealingSurges = View.CurrentHealingSurges;
		}

		private void PushAbilityDataToView(PlayerCharacter playerCharacter)
		{
			// Each ability pushes three forms: the raw score, the modifier as text, and the
			// modifier plus HalfLevel as a number. For a modifier of 3 and a HalfLevel of 2, the
			// PlusHalfLevel field gets 5.
			View.StrengthScore = playerCharacter.Strength.Score;
			View.AbilitiesStrengthModifier = playerCharacter.Strength.Modifier.ToModifierString();
			View.StrengthModifierPlusHalfLevel = playerCharacter.Strength.Modifier + playerCharacter.HalfLevel;
			View.ConstitutionScore = playerCharacter.Constitution.Score;
			View.AbilitiesConstitutionModifier = playerCharacter.Constitution.Modifier.ToModifierString();
			View.ConstitutionModifierPlusHalfLevel = playerCharacter.Constitution.Modifier + playerCharacter.HalfLevel;
			View.DexterityScore = playerCharacter.Dexterity.Score;
			View.AbilitiesDexterityModifier = playerCharacter.Dexterity.Modifier.ToModifierString();
			View.DexterityModifierPlusHalfLevel = playerCharacter.Dexterity.Modifier + playerCharacter.HalfLevel;
			View.IntelligenceScore = playerCharacter.Intelligence.Score;
			View.AbilitiesIntelligenceModifier = playerCharacter.Intelligence.Modifier.ToModifierString();
			View.IntelligenceModifierPlusHalfLevel = playerCharacter.Intelligence.Modifier + playerCharacter.HalfLevel;
			View.WisdomScore = playerCharacter.Wisdom.Score;
			View.AbilitiesWisdomModifier = playerCharacter.Wisdom.Modifier.ToModifierString();
			View.WisdomModifierPlusHalfLevel = playerCharacter.Wisdom.Modifier + playerCharacter.HalfLevel;
			View.CharismaScore = playerCharacter.Charisma.Score;
			View.AbilitiesCharismaModifier = playerCharacter.Charisma.Modifier.ToModifierString();
			View.CharismaModifierPlusHalfLevel = playerCharacter.Charisma.Modifier + playerCharacter.HalfLevel;
		}

		private void PushBasicDataToView(PlayerCharacter playerCharacter)
		{
			// Level is shown here, although PullBasicDataFromView does not read it back.
			View.Level = playerCharacter.Level;
			View.ClassName = playerCharacter.Class.Name;
			View.ParagonPath = playerCharacter.ParagonPath;
			View.EpicDestiny = playerCharacter.EpicDestiny;
			View.ExperiencePoints = playerCharacter.ExperiencePoints;
			View.RaceName = playerCharacter.Race.Name;
			View.PlayerCharacterSize = playerCharacter.Size;
			View.Age = playerCharacter.Age;
			View.Gender = playerCharacter.Gender;
			View.CharacterHeight = playerCharacter.Height;
			View.Weight = playerCharacter.Weight;
			View.Alignment = playerCharacter.Alignment;
			View.Deity = playerCharacter.Deity;
		}

		private void PushDefensesToView(PlayerCharacter playerCharacter)
		{
			// For a HalfLevel of 3, this base value shows as 13.
			View.TenPlusHalfLevel = 10 + playerCharacter.HalfLevel;
			View.ArmorClassDefense = playerCharacter.ArmorClassDefense;
			View.ArmorClassItemBonus = playerCharacter.ArmorClassArmorBonus;
			View.ArmorClassAbilityBonus = playerCharacter.ArmorClassAbilityBonus;
			View.ArmorClassMiscBonus = playerCharacter.ArmorClassMiscBonus;
			// The flag is derived from the armor's ArmorWeight, and any value other than Heavy
			// clears it.
			View.ArmorIsHeavy = playerCharacter.Armor.ArmorWeight == ArmorWeight.Heavy;
			View.FortitudeDefense = playerCharacter.FortitudeDefense;
			View.FortitudeMiscBonus = playerCharacter.FortitudeDefenseMiscBonus;
			View.FortitudeAbilityBonus = playerCharacter.FortitudeDefenseAbilityBonus;
			View.FortitudeItemBonus = playerCharacter.FortitudeDefenseItemBonus;
			View.FortitudeClassBonus = playerCharacter.FortitudeDefenseClassBonus;
			View.ReflexDefense = playerCharacter.ReflexDefense;
			View.ReflexAbilityBonus = playerCharacter.ReflexDefenseAbilityBonus;
			View.ReflexMiscBonus = playerCharacter.ReflexDefenseMiscBonus;
			View.ReflexItemBonus = playerCharacter.ReflexDefenseItemBonus;
			View.ReflexClassBonus = playerCharacter.ReflexDefenseClassBonus;
			View.WillpowerDefense = playerCharacter.WillpowerDefense;
			View.WillpowerAbilityBonus = playerCharacter.WillpowerDefenseAbilityBonus;
			View.WillpowerMiscBonus = playerCharacter.WillpowerDefenseMiscBonus;
			View.WillpowerItemBonus = playerCharacter.WillpowerDefenseItemBonus;
			View.WillpowerClassBonus = playerCharacter.WillpowerDefenseClassBonus;
		}

		private void PushHitPointDataToView(PlayerCharacter playerCharacter)
		{
			View.CurrentHitPoints = playerCharacter.CurrentHitPoints;
			View.HitPoints = playerCharacter.HitPoints;
			// Builds the text that the switch in PullHitPointDataFromView parses; 12 and 5 produce
			// "12 at 1st + 5/Level". A pair outside the three switch cases still displays, but
			// saving cannot restore it from this text.
			View.HitPointProgression = string.Format("{0} at 1st + {1}/Level", playerCharacter.Class.InitialHitPoints, playerCharacter.Class.HitPointsPerLevel);
			View.MiscHitPoints = playerCharacter.MiscHitPointBonus;
		}

		private void PushInitiativeToView(PlayerCharacter playerCharacter)
		{
			View.InitiativeModifier = playerCharacter.InitiativeModifier;
			View.InitiativeModifierBase = playerCharacter.InitiativeModifierBase;
			View.InitiativeModifierMiscBonus = playerCharacter.InitiativeModifierMiscBonus;
		}

		private void PushPowersToView(PlayerCharacter playerCharacter)
		{
			View.AtWillPowers = playerCharacter.AtWillPowers;
			View.EncounterPowers = playerCharacter.EncounterPowers;
			View.DailyPowers = playerCharacter.DailyPowers;
			View.UtilityPowers = playerCharacter.UtilityPowers;
			View.Rituals = playerCharacter.Rituals;
			View.SpecialFeatures = playerCharacter.SpecialFeatures;
			View.Feats = playerCharacter.Feats;
			View.Languages = playerCharacter.Languages;
			View.Conditions = playerCharacter.Conditions;
		}

		private void PushSensesToView(PlayerCharacter playerCharacter)
		{
			// The Perception and Insight totals go out here as numbers, and again as modifier text
			// in PushSkillModifiersToView.
			View.SensesPassivePerception = playerCharacter.PassivePerception;
			View.SensesPerception = playerCharacter.Perception;
			View.SensesPassiveInsight = playerCharacter.PassiveInsight;
			View.SensesInsight = playerCharacter.Insight;
			View.SensesSpecial = playerCharacter.SpecialSenses;
		}

		/// <summary>
		/// Formats each ability's PlusHalfLevel value once and gives that same string to every
		/// skill this method ties to that ability. For example, the Wisdom string goes to five
		/// skills and the Charisma string to four.
		/// </summary>
		private void PushSkillAbilityModifiersToView(PlayerCharacter playerCharacter)
		{
			var strengthModifierWithHalfLevel = playerCharacter.StrengthPlusHalfLevel.ToModifierString();
			View.AthleticsAbilityModifier = strengthModifierWithHalfLevel;

			var dexterityModifierWithHalfLevel = playerCharacter.DexterityPlusHalfLevel.ToModifierString();
			View.AcrobaticsAbilityModifier = dexterityModifierWithHalfLevel;
			View.StealthAbilityModifier = dexterityModifierWithHalfLevel;
			View.ThieveryAbilityModifier = dexterityModifierWithHalfLevel;

			var constitutionModifierWithHalfLevel = playerCharacter.ConstitutionPlusHalfLevel.ToModifierString();
			View.EnduranceAbilityModifier = constitutionModifierWithHalfLevel;

			var intelligenceModifierWithHalfLevel = playerCharacter.IntelligencePlusHalfLevel.ToModifierString();
			View.ArcanaAbilityModifier = intelligenceModifierWithHalfLevel;
			View.HistoryAbilityModifier = intelligenceModifierWithHalfLevel;
			View.ReligionAbilityModifier = intelligenceModifierWithHalfLevel;

			var wisdomModifierWithHalfLevel = playerCharacter.WisdomPlusHalfLevel.ToModifierString();
			View.DungeoneeringAbilityModifier = wisdomModifierWithHalfLevel;
			View.HealAbilityModifier = wisdomModifierWithHalfLevel;
			View.InsightAbilityModifier = wisdomModifierWithHalfLevel;
			View.NatureAbilityModifier = wisdomModifierWithHalfLevel;
			View.PerceptionAbilityModifier = wisdomModifierWithHalfLevel;

			var charismaModifierWithHalfLevel = playerCharacter.CharismaPlusHalfLevel.ToModifierString();
			View.BluffAbilityModifier = charismaModifierWithHalfLevel;
			View.DiplomacyAbilityModifier = charismaModifierWithHalfLevel;
			View.IntimidateAbilityModifier = charismaModifierWithHalfLevel;
			View.StreetwiseAbilityModifier = charismaModifierWithHalfLevel;
		}

		private void PushSkillArmorCheckPenaltiesToView(PlayerCharacter playerCharacter)
		{
			// Only Athletics, Endurance, Stealth and Thievery receive the penalty text; this
			// method leaves every other skill untouched.
			View.AthleticsArmorCheckPenalty = playerCharacter.ArmorCheckPenalty.ToModifierString();
			View.EnduranceArmorCheckPenalty = playerCharacter.ArmorCheckPenalty.ToModifierString();
			View.StealthArmorCheckPenalty = playerCharacter.ArmorCheckPenalty.ToModifierString();
			View.ThieveryArmorCheckPenalty = playerCharacter.ArmorCheckPenalty.ToModifierString();
		}

		private void PushSkillMiscBonusesToView(PlayerCharacter playerCharacter)
		{
			View.AcrobaticsMiscBonus = playerCharacter.AcrobaticsMiscBonus;
			View.ArcanaMiscBonus = playerCharacter.ArcanaMiscBonus;
			View.AthleticsMiscBonus = playerCharacter.AthleticsMiscBonus;
			View.BluffMiscBonus = playerCharacter.BluffMiscBonus;
			View.DiplomacyMiscBonus = playerCharacter.DiplomacyMiscBonus;
			View.DungeoneeringMiscBonus = playerCharacter.DungeoneeringMiscBonus;
			View.EnduranceMiscBonus = playerCharacter.EnduranceMiscBonus;
			View.HealSkillMiscBonus = playerCharacter.HealSkillMiscBonus;
			View.HistoryMiscBonus = playerCharacter.HistoryMiscBonus;
			View.InsightMiscBonus = playerCharacter.InsightMiscBonus;
			View.IntimidateMiscBonus = playerCharacter.IntimidateMiscBonus;
			View.NatureMiscBonus = playerCharacter.NatureMiscBonus;
			View.PerceptionMiscBonus = playerCharacter.PerceptionMiscBonus;
			View.ReligionMiscBonus = playerCharacter.ReligionMiscBonus;
			View.StealthMiscBonus = playerCharacter.StealthMiscBonus;
			View.StreetwiseMiscBonus = playerCharacter.StreetwiseMiscBonus;
			View.ThieveryMiscBonus = playerCharacter.ThieveryMiscBonus;
		}

		private void PushSkillModifiersToView(PlayerCharacter playerCharacter)
		{
			// The model's HealSkill maps to the view's Heal property, while the other skills share
			// the same name on both sides.
			View.Acrobatics = playerCharacter.Acrobatics.ToModifierString();
			View.Arcana = playerCharacter.Arcana.ToModifierString();
			View.Athletics = playerCharacter.Athletics.ToModifierString();
			View.Bluff = playerCharacter.Bluff.ToModifierString();
			View.Diplomacy = playerCharacter.Diplomacy.ToModifierString();
			View.Dungeoneering = playerCharacter.Dungeoneering.ToModifierString();
			View.Endurance = playerCharacter.Endurance.ToModifierString();
			View.Heal = playerCharacter.HealSkill.ToModifierString();
			View.History = playerCharacter.History.ToModifierString();
			View.Insight = playerCharacter.Insight.ToModifierString();
			View.Intimidate = playerCharacter.Intimidate.ToModifierString();
			View.Nature = playerCharacter.Nature.ToModifierString();
			View.Perception = playerCharacter.Perception.ToModifierString();
			View.Religion = playerCharacter.Religion.ToModifierString();
			View.Stealth = playerCharacter.Stealth.ToModifierString();
			View.Streetwise = playerCharacter.Streetwise.ToModifierString();
			View.Thievery = playerCharacter.Thievery.ToModifierString();
		}

		private void PushSkillsToView(PlayerCharacter playerCharacter)
		{
			// The raw penalty number is set first. The five helper calls that follow each write a
			// separate set of view properties.
			View.ArmorCheckPenalty = playerCharacter.ArmorCheckPenalty;
			PushSkillModifiersToView(playerCharacter);
			PushSkillAbilityModifiersToView(playerCharacter);
			PushSkillTrainingToView(playerCharacter);
			PushSkillArmorCheckPenaltiesToView(playerCharacter);
			PushSkillMiscBonusesToView(playerCharacter);
		}

		private void PushSkillTrainingToView(PlayerCharacter playerCharacter)
		{
			// Training values are pushed as they are, and PullSkillsDataFromView reads the same
			// properties back.
			View.AcrobaticsTraining = playerCharacter.AcrobaticsTraining;
			View.ArcanaTraining = playerCharacter.ArcanaTraining;
			View.AthleticsTraining = playerCharacter.AthleticsTraining;
			View.BluffTraining = playerCharacter.BluffTraining;
			View.DiplomacyTraining = playerCharacter.DiplomacyTraining;
			View.DungeoneeringTraining = playerCharacter.DungeoneeringTraining;
			View.EnduranceTraining = playerCharacter.EnduranceTraining;
			View.HealSkillTraining = playerCharacter.HealSkillTraining;
			View.HistoryTraining = playerCharacter.HistoryTraining;
			View.InsightTraining = playerCharacter.InsightTraining;
			View.IntimidateTraining = playerCharacter.IntimidateTraining;
			View.NatureTraining = playerCharacter.NatureTraining;
			View.PerceptionTraining = playerCharacter.PerceptionTraining;
			View.ReligionTraining = playerCharacter.ReligionTraining;
			View.StealthTraining = playerCharacter.StealthTraining;
			View.StreetwiseTraining = playerCharacter.StreetwiseTraining;
			View.ThieveryTraining = playerCharacter.ThieveryTraining;
		}

		private void PushSurgesToView(PlayerCharacter playerCharacter)
		{
			// Totals and the default surge value are pushed for display only.
			// PullSurgesDataFromView reads back just the three surge bonuses, the misc surge value
			// bonus and the current surges.
			View.HealingSurges = playerCharacter.HealingSurges;
			View.CurrentHealingSurges = playerCharacter.CurrentHealingSurges;
			View.HealingSurgesClassBonus = playerCharacter.HealingSurgesClassBonus;
			View.HealingSurgesFeatBonus = playerCharacter.HealingSurgesFeatBonus;
			View.HealingSurgesMiscBonus = playerCharacter.HealingSurgesMiscBonus;
			View.HealingSurgeValue = playerCharacter.HealingSurgeValue;
			View.HealingSurgeValueDefault = playerCharacter.HealingSurgeValueDefault;
			View.HealingSurgeValueMiscBonus = playerCharacter.HealingSurgeValueMiscBonus;
		}
	}
}
