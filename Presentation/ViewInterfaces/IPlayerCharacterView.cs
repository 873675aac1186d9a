/*
 * Declares the members a player character sheet view must expose, covering ability scores, skills,
 * defenses, hit points, healing surges, speed and descriptive text. Members come in two kinds.
 * Get/set ones, such as scores, misc bonuses, item bonuses and training flags, can be both written
 * and read back by callers. Set-only ones, such as skill values, ability modifiers and defense
 * values, can only be written. Alignment, Gender and CreatureSize come from DnD4e.Enums.
 */
using DnD4e.Enums;

namespace Presentation.ViewInterfaces
{
    // ReSharper disable ClassNeverInstantiated.Global
    public interface IPlayerCharacterView
    {
        #region Option Variables (i.e. Saving the file)

        /// <summary>
        /// The six ability modifier members are set-only strings, so the view receives them as
        /// ready text and nothing can read them back through this interface; the matching Score
        /// members are get/set ints.
        /// </summary>
        string AbilitiesCharismaModifier { set; }

        string AbilitiesConstitutionModifier { set; }

        string AbilitiesDexterityModifier { set; }

        string AbilitiesIntelligenceModifier { set; }

        string AbilitiesStrengthModifier { set; }

        string AbilitiesWisdomModifier { set; }

        /// <summary>
        /// Every skill here follows one shape: a set-only string value and a set-only string
        /// ability modifier, plus an int misc bonus and a bool training flag that are both get/set.
        /// Heal names its readable pair HealSkillMiscBonus and HealSkillTraining instead.
        /// </summary>
        string Acrobatics { set; }

        string AcrobaticsAbilityModifier { set; }

        int AcrobaticsMiscBonus { get; set; }

        bool AcrobaticsTraining { get; set; }

        int Age { get; set; }

        Alignment Alignment { get; set; }

        string Arcana { set; }

        string ArcanaAbilityModifier { set; }

        int ArcanaMiscBonus { get; set; }

        bool ArcanaTraining { get; set; }

        /// <summary>
        /// ArmorCheckPenalty is a readable int, while the per-skill penalty members for Athletics,
        /// Endurance, Stealth and Thievery are set-only strings.
        /// </summary>
        int ArmorCheckPenalty { get; set; }

        /// <summary>
        /// Armor class splits into set-only members (the ability bonus and the defense value) and
        /// readable ones (the item bonus, the misc bonus and the ArmorIsHeavy flag).
        /// </summary>
        int ArmorClassAbilityBonus { set; }

        int ArmorClassDefense { set; }

        int ArmorClassItemBonus { get; set; }

        int ArmorClassMiscBonus { get; set; }

        bool ArmorIsHeavy { get; set; }

        string Athletics { set; }

        string AthleticsAbilityModifier { set; }

        string AthleticsArmorCheckPenalty { set; }

        int AthleticsMiscBonus { get; set; }

        bool AthleticsTraining { get; set; }

        string AtWillPowers { get; set; }

        string Bluff { set; }

        string BluffAbilityModifier { set; }

        int BluffMiscBonus { get; set; }

        bool BluffTraining { get; set; }

        string CharacterHeight { get; set; }

        /// <summary>
        /// The ModifierPlusHalfLevel members are set-only ints for all six abilities, as is
        /// TenPlusHalfLevel further down.
        /// </summary>
        int CharismaModifierPlusHalfLevel { set; }

        int CharismaScore { get; set; }

        string ClassName { get; set; }

        string Conditions { get; set; }

        int ConstitutionModifierPlusHalfLevel { set; }

        int ConstitutionScore { get; set; }

        int CurrentHealingSurges { get; set; }

        int CurrentHitPoints { get; set; }

        string DailyPowers { get; set; }

        string Deity { get; set; }

        int DexterityModifierPlusHalfLevel { set; }

        int DexterityScore { get; set; }

        string Diplomacy { set; }

        string DiplomacyAbilityModifier { set; }

        int DiplomacyMiscBonus { get; set; }

        bool DiplomacyTraining { get; set; }

        string Dungeoneering { set; }

        string DungeoneeringAbilityModifier { set; }

        int DungeoneeringMiscBonus { get; set; }

        bool DungeoneeringTraining { get; set; }

        string EncounterPowers { get; set; }

        string Endurance { set; }

        string EnduranceAbilityModifier { set; }

        string EnduranceArmorCheckPenalty { set; }

        int EnduranceMiscBonus { get; set; }

        bool EnduranceTraining { get; set; }

        string EpicDestiny { get; set; }

        int ExperiencePoints { get; set; }

        string Feats { get; set; }

        /// <summary>
        /// Fortitude, Reflex and Willpower share one layout: the ability bonus and the defense are
        /// set-only, while the class, item and misc bonuses are get/set ints.
        /// </summary>
        int FortitudeAbilityBonus { set; }

        int FortitudeClassBonus { get; set; }

        int FortitudeDefense { set; }

        int FortitudeItemBonus { get; set; }

        int FortitudeMiscBonus { get; set; }

        Gender Gender { get; set; }

        string Heal { set; }

        string HealAbilityModifier { set; }

        /// <summary>
        /// HealingSurges is set-only, while its class, feat and misc bonuses are get/set;
        /// CurrentHealingSurges is get/set as well.
        /// </summary>
        int HealingSurges { set; }

        int HealingSurgesClassBonus { get; set; }

        int HealingSurgesFeatBonus { get; set; }

        int HealingSurgesMiscBonus { get; set; }

        /// <summary>
        /// HealingSurgeValue and HealingSurgeValueDefault can only be written; among the
        /// surge-value members, only HealingSurgeValueMiscBonus can be read back.
        /// </summary>
        int HealingSurgeValue { set; }

        int HealingSurgeValueDefault { set; }

        int HealingSurgeValueMiscBonus { get; set; }

        int HealSkillMiscBonus { get; set; }

        bool HealSkillTraining { get; set; }

        string History { set; }

        string HistoryAbilityModifier { set; }

        int HistoryMiscBonus { get; set; }

        bool HistoryTraining { get; set; }

        string HitPointProgression { get; set; }

        /// <summary>
        /// HitPoints is set-only, whereas MiscHitPoints, CurrentHitPoints and the
        /// HitPointProgression string can all be read and written.
        /// </summary>
        int HitPoints { set; }

        /// <summary>
        /// InitiativeModifier and InitiativeModifierBase are set-only; InitiativeModifierMiscBonus
        /// is the only initiative member callers can read.
        /// </summary>
        int InitiativeModifier { set; }

        int InitiativeModifierBase { set; }

        int InitiativeModifierMiscBonus { get; set; }

        string Insight { set; }

        string InsightAbilityModifier { set; }

        int InsightMiscBonus { get; set; }

        bool InsightTraining { get; set; }

        int IntelligenceModifierPlusHalfLevel { set; }

        int IntelligenceScore { get; set; }

        string Intimidate { set; }

        string IntimidateAbilityModifier { set; }

        int IntimidateMiscBonus { get; set; }

        bool IntimidateTraining { get; set; }

        string Languages { get; set; }

        /// <summary>
        /// Level is set-only, so code working through this interface cannot read the level back
        /// from the view.
        /// </summary>
        int Level { set; }

        int MiscHitPoints { get; set; }

        string Nature { set; }

        string NatureAbilityModifier { set; }

        int NatureMiscBonus { get; set; }

        bool NatureTraining { get; set; }

        string ParagonPath { get; set; }

        string Perception { set; }

        string PerceptionAbilityModifier { set; }

        int PerceptionMiscBonus { get; set; }

        bool PerceptionTraining { get; set; }

        /// <summary>
        /// The character's name is set-only, like MonsterName in IMonsterView.
        /// </summary>
        string PlayerCharacterName { set; }

        CreatureSize PlayerCharacterSize { get; set; }

        string RaceName { get; set; }

        int ReflexAbilityBonus { set; }

        int ReflexClassBonus { get; set; }

        int ReflexDefense { set; }

        int ReflexItemBonus { get; set; }

        int ReflexMiscBonus { get; set; }

        string Religion { set; }

        string ReligionAbilityModifier { set; }

        int ReligionMiscBonus { get; set; }

        bool ReligionTraining { get; set; }

        string Rituals { get; set; }

        /// <summary>
        /// The four Senses int members are set-only; SensesSpecial is the one senses member that is
        /// text and can be read back.
        /// </summary>
        int SensesInsight { set; }

        int SensesPassiveInsight { set; }

        int SensesPassivePerception { set; }

        int SensesPerception { set; }

        string SensesSpecial { get; set; }

        string SpecialFeatures { get; set; }

        string Stealth { set; }

        string StealthAbilityModifier { set; }

        string StealthArmorCheckPenalty { set; }

        int StealthMiscBonus { get; set; }

        bool StealthTraining { get; set; }

        string Streetwise { set; }

        string StreetwiseAbilityModifier { set; }

        int StreetwiseMiscBonus { get; set; }

        bool StreetwiseTraining { get; set; }

        int StrengthModifierPlusHalfLevel { set; }

        int StrengthScore { get; set; }

        int TenPlusHalfLevel { set; }

        string Thievery { set; }

        string ThieveryAbilityModifier { set; }

        string ThieveryArmorCheckPenalty { set; }

        int ThieveryMiscBonus { get; set; }

        bool ThieveryTraining { get; set; }

        string UtilityPowers { get; set; }

        int Weight { get; set; }

        int WillpowerAbilityBonus { set; }

        int WillpowerClassBonus { get; set; }

        int WillpowerDefense { set; }

        int WillpowerItemBonus { get; set; }

        int WillpowerMiscBonus { get; set; }

        int WisdomModifierPlusHalfLevel { set; }

        int WisdomScore { get; set; }

        #endregion

        #region Setter Only Properties

        /// <summary>
        /// Speed is a set-only string, while SpeedRace, SpeedArmor, SpeedFeat and SpeedMisc are
        /// readable ints and AlternateMovementModes is readable text.
        /// </summary>
        string Speed { set; }

        int SpeedRace { get; set; }

        int SpeedArmor { get; set; }

        int SpeedFeat { get; set; }

        int SpeedMisc { get; set; }

        string AlternateMovementModes { get; set; }

        #endregion
    }
}
