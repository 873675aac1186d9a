/*
 * Runs a combat encounter. It keeps a list of combatants drawn from the monster and player
 * character repositories, rolls initiative for each one added, keeps the list sorted by initiative
 * and pushes it to the view. Selecting a combatant in the view drives a save-then-load cycle:
 * edits in the detail fields are written back to the combatant shown before, and then the newly
 * selected one is shown. Damage, healing and healing surges act on that last-shown combatant, held
 * in PreviouslySelectedCombatant. AdvanceCombatToNextCombatant steps a separate CurrentCombatant
 * through the sorted order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DnD4e;
using DnD4e.Interfaces;
using Presentation.ViewInterfaces;
using Repositories.Interfaces;

namespace Presentation
{
    public class CombatEncounterPresenter
    {
        /// <summary>
        /// A single generator serves every initiative roll made by this presenter.
        /// </summary>
        private readonly Random _randomNumberGenerator = new Random();
        /// <summary>
        /// True only while RefreshListOfCombatants rebuilds the list; SelectCombatant returns at
        /// once while it is set.
        /// </summary>
        private bool _updatingCombatants = false;
        private List<ICombatant> _combatants = new List<ICombatant>();
        
        public CombatEncounterPresenter(ICombatEncounterView view, IPlayerCharacterRepository playerCharacterRepository, IMonsterRepository monsterRepository, List<ICombatant> combatants)
            : this(view, playerCharacterRepository, monsterRepository)
        {
            // The chained constructor has already run, so the view holds an empty array at this
            // point; the supplied list reaches the view on the next refresh or display call.
            _combatants = combatants;
        }
        public CombatEncounterPresenter(ICombatEncounterView view, IPlayerCharacterRepository playerCharacterRepository, IMonsterRepository monsterRepository)
        {
            View = view;
            PlayerCharacterRepository = playerCharacterRepository;
            MonsterRepository = monsterRepository;
            View.Combatants = _combatants.ToArray();
        }

        public ICombatant CurrentCombatant { get; set; }
        public IMonsterRepository MonsterRepository { get; set; }
        public IPlayerCharacterRepository PlayerCharacterRepository { get; set; }
        public ICombatant PreviouslySelectedCombatant { get; set; }
        public ICombatEncounterView View { get; set; }
        private List<ICombatant> Combatants { get { return _combatants; } }

        public void AddCombatant(ICombatant combatant)
        {
            // Next(1, 21) excludes its upper bound, giving a d20 roll from 1 to 20.
            AddCombatant(combatant, _randomNumberGenerator.Next(1, 21));
        }
        public void AddCombatant(ICombatant combatant, int d20Result)
        {
            // Finds earlier combatants with the same name, highest Index first, counting a missing
            // Index as 0.
            IOrderedEnumerable<ICombatant> previousInstancesofCurrentCombatant = Combatants.Where(previousInstanceOfCombatant => (previousInstanceOfCombatant.Name == combatant.Name)).OrderByDescending(previousInstanceOfCombatant => previousInstanceOfCombatant.Index ?? 0);
            int instancesOfCurrentCombatant = previousInstancesofCurrentCombatant.Count();
            if (instancesOfCurrentCombatant > 0)
            {
                int index = previousInstancesofCurrentCombatant.First().Index ?? 0;
                // The new Index is one past the larger of the count and the highest Index, so
                // numbers stay distinct after removals. Example: goblins with Index 2 and 3 give a
                // count of 2 and a highest Index of 3, so the new goblin gets 4. A single goblin
                // with no Index gives a count of 1 and a highest Index of 0, so the new one gets
                // 2. The first combatant of a name keeps no Index.
                instancesOfCurrentCombatant = (instancesOfCurrentCombatant > index) ? instancesOfCurrentCombatant : index;
            }
            if (instancesOfCurrentCombatant > 0)
            {
                combatant.Index = instancesOfCurrentCombatant + 1;
            }
            // The type check is exact, so only PlayerCharacter itself keeps its stored hit points;
            // every other combatant starts at full HitPoints with no temporary hit points.
            if (typeof(PlayerCharacter).Equals(combatant.GetType()))
            {
                combatant.CurrentHitPoints = combatant.CurrentHitPoints;
                combatant.TemporaryHitPoints = combatant.TemporaryHitPoints;
            }
            else
            {
                combatant.CurrentHitPoints = combatant.HitPoints;
                combatant.TemporaryHitPoints = 0;
            }
            // Example: an initiative modifier of 5 and a roll of 12 give a score of 17. Conditions
            // are cleared for every combatant added.
            combatant.InitiativeScore = combatant.InitiativeModifier + d20Result;
            combatant.Conditions = string.Empty;
            // Adding neither sorts nor updates the view; callers run RefreshListOfCombatants
            // afterwards.
            Combatants.Add(combatant);
        }
        public void AddMonster()
        {
            AddCombatant(MonsterRepository.GetByName(View.SelectedAvailableCombatant.Name));
            RefreshListOfCombatants();
        }
        public void AddMultipleMonsters(int numberToAdd)
        {
            string selectedMonsterName = View.SelectedAvailableCombatant.Name;
            for (int step = 0; step < numberToAdd; step++)
            {
                // Each copy rolls its own initiative and receives the next Index for its name.
                AddCombatant(MonsterRepository.GetByName(selectedMonsterName));
            }
            RefreshListOfCombatants();
        }
        public void AddMultipleMonstersSameInitiative(int numberToAdd)
        {
            // One roll is shared, so every copy gets the same score and the sort then orders them
            // by Index. Example: a roll of 9 with modifier 3 gives every copy 12.
            int sharedInitiative = _randomNumberGenerator.Next(1, 21);
            string selectedMonsterName = View.SelectedAvailableCombatant.Name;
            for (int step = 0; step < numberToAdd; step++)
            {
                AddCombatant(MonsterRepository.GetByName(selectedMonsterName), sharedInitiative);
            }
            RefreshListOfCombatants();
        }
        public void AddPlayerCharacterCombatants()
        {
            foreach (string playerCharacterName in PlayerCharacterRepository.GetPlayerCharacterNames())
            {
                ICombatant player = PlayerCharacterRepository.GetByName(playerCharacterName);
                // A name that loads no character is skipped.
                if (player != default(PlayerCharacter))
                {
                    AddCombatant(player);
                }
            }
            RefreshListOfCombatants();
        }
        public void AdvanceCombatToNextCombatant()
        {
            // Sorting first means the step follows the current initiative order, even after scores
            // were edited.
            SortCombatants();
            if (_combatants.Count > 0)
            {
                if (CurrentCombatant == default(ICombatant))
                {
                    CurrentCombatant = _combatants.First();
                }
                else
                {
                    // IndexOf returns -1 when the current combatant has been removed, which makes
                    // the next index 0 and restarts at the top; past the last combatant the turn
                    // wraps to the first.
                    int indexOfCurrentCombatant = _combatants.IndexOf(CurrentCombatant);
                    int indexOfNextCombatant = indexOfCurrentCombatant + 1;
                    CurrentCombatant = (indexOfNextCombatant < _combatants.Count()) ? _combatants[indexOfNextCombatant] : _combatants.First();
                }
            }
            else
            {
                CurrentCombatant = default(ICombatant);
            }
            string currentCombatantName = (CurrentCombatant == default(ICombatant)) ? string.Empty : string.Format("Current Combatant: {0}", CurrentCombatant.DisplayName);
            View.CurrentCombatant = currentCombatantName;
        }
        public void DamageCurrentCombatant(int pointsOfDamage)
        {
            // Acts on the combatant last shown in the detail fields, not on CurrentCombatant.
            PreviouslySelectedCombatant.Damage(pointsOfDamage);
            RefreshListOfCombatants();
        }
        public void DisplayAvailableMonsters()
        {
            List<ICombatant> monsters = new List<ICombatant>();
            foreach (string monsterName in MonsterRepository.GetMonsterNames())
            {
                ICombatant monster = MonsterRepository.GetByName(monsterName);
                // Names that load no monster are left out, and the rest are sorted by name for the
                // view.
                if (monster != default(Monster))
                {
                    monsters.Add(monster);
                }
            }
            ICombatant[] sortedMonsters = monsters.OrderBy(combatant => combatant.Name).ToArray();
            View.AvailableMonsters = sortedMonsters;
        }
        public void DisplayAvailablePlayerCharacters()
        {
            // Drops every player character and reloads all of them from the repository, so the
            // list holds fresh copies and not duplicates. A name with no stored character is
            // skipped.
            _combatants = Combatants.Where(combatant => (!typeof(PlayerCharacter).Equals(combatant.GetType()))).ToList();
            foreach (string playerCharacterName in PlayerCharacterRepository.GetPlayerCharacterNames())
            {
                ICombatant playerCharacter = PlayerCharacterRepository.GetByName(playerCharacterName);
                if (playerCharacter != default(PlayerCharacter))
                {
                    _combatants.Add(playerCharacter);
                }
            }

            SortCombatants();
            View.Combatants = _combatants.ToArray();
        }
        public string FormatCombatantForDisplay(ICombatant combatant)
        {
            if (combatant == null)
            {
                return string.Empty;
            }
            // The hit point figure includes temporary hit points, which are also listed in
            // parentheses after it.
            int currentHitPoints = combatant.CurrentHitPoints + combatant.TemporaryHitPoints;
            string temporaryHitPoints = string.Empty;
            if (combatant.TemporaryHitPoints > 0)
            {
                temporaryHitPoints = string.Format(" ({0} temp)", combatant.TemporaryHitPoints);
            }
            string healingSurges = string.Empty;
            // Surges appear only for an exact PlayerCharacter with a nonzero surge count, written
            // as "Surges: current/total; ".
            if (typeof(PlayerCharacter).Equals(combatant.GetType()) && ((PlayerCharacter)combatant).HealingSurges > 0)
            {
                healingSurges = string.Format("Surges: {0}/{1}; ", ((PlayerCharacter)combatant).CurrentHealingSurges, ((PlayerCharacter)combatant).HealingSurges);
            }
            // Example: current 9, temporary 3, maximum 20, speed 6 and alternate mode "fly 8" give
            // "... - 12 (3 temp)/20; ... Speed: 6, fly 8". With no alternate mode the comma is
            // dropped and the text ends "Speed: 6 ".
            return string.Format("{0} - {1}{7}/{2}; AC: {3}, Fort: {4}, Ref: {5}, Will: {6}; {8}Speed: {9}{11} {10}", 
                combatant.DisplayName, 
                currentHitPoints, 
                combatant.HitPoints, 
                combatant.ArmorClassDefense, 
                combatant.FortitudeDefense, 
                combatant.ReflexDefense, 
                combatant.WillpowerDefense, 
                temporaryHitPoints,
                healingSurges,
                combatant.Speed,
                combatant.AlternateMovementModes,
                string.IsNullOrEmpty(combatant.AlternateMovementModes) ? string.Empty : ",");
        }
        public void HealCurrentCombatant(int pointsOfHealing)
        {
            PreviouslySelectedCombatant.Heal(pointsOfHealing);
            RefreshListOfCombatants();
        }
        public void RefreshListOfCombatants()
        {
            // The selection is captured before View.Combatants is replaced, so it can be restored
            // afterwards if that combatant is still in the list.
            ICombatant previouslySelectedCombatant = View.SelectedCombatant;
            _updatingCombatants = true;
            SortCombatants();
            View.Combatants = _combatants.ToArray();
            if (_combatants.Contains(previouslySelectedCombatant))
            {
                View.SelectedCombatant = previouslySelectedCombatant;
                UpdateViewWithCombatantData(previouslySelectedCombatant);
            }
            else
            {
                View.DeselectCombatant();
                // With the selection gone, a new Monster fills the detail fields and becomes
                // PreviouslySelectedCombatant.
                UpdateViewWithCombatantData(new Monster());
            }
            _updatingCombatants = false;
        }
        public void RemoveSelectedCombatant()
        {
            Combatants.Remove(View.SelectedCombatant);
            RefreshListOfCombatants();
        }
        public void SaveChangesToPreviouslySelectedCombatant()
        {
            // Copies the detail fields back onto the combatant shown before. Only a
            // PlayerCharacter is written to its repository; monsters change only in this
            // encounter's list.
            if (PreviouslySelectedCombatant != default(ICombatant))
            {
                PreviouslySelectedCombatant.Conditions = View.SelectedCombatantConditions;
                PreviouslySelectedCombatant.CurrentHitPoints = View.SelectedCombatantCurrentHitPoints;
                PreviouslySelectedCombatant.TemporaryHitPoints = View.SelectedCombatantTemporaryHitPoints;
                PreviouslySelectedCombatant.InitiativeScore = View.SelectedCombatantInitiativeScore;
                PreviouslySelectedCombatant.CurrentHealingSurges = View.SelectedCombatantCurrentHealingSurges;
                if (typeof(PlayerCharacter).Equals(PreviouslySelectedCombatant.GetType()))
                {
                    PlayerCharacterRepository.Save(PreviouslySelectedCombatant as PlayerCharacter);
                }
            }
        }
        public void SelectCombatant()
        {
            if (_updatingCombatants)
            {
                return;
            }
            // Saving must come before loading, since loading overwrites the detail fields and
            // points PreviouslySelectedCombatant at the new selection.
            SaveChangesToPreviouslySelectedCombatant();
            UpdateViewWithNewlySelectedCombatant();
            RefreshListOfCombatants();
        }

        public void UpdateViewWithNewlySelectedCombatant()
        {
            ICombatant selectedCombatant = View.SelectedCombatant;
            // Nothing is loaded when the selection is empty or unchanged.
            if (PreviouslySelectedCombatant == selectedCombatant || selectedCombatant == null)
            {
                return;
            }
            UpdateViewWithCombatantData(selectedCombatant);
        }
        public void SpendHealingSurge()
        {
            ICombatant currentCombatant = PreviouslySelectedCombatant;
            // Other combatant types are ignored, and the list is not refreshed for them.
            if (typeof(PlayerCharacter).Equals(currentCombatant.GetType()))
            {
                (currentCombatant as PlayerCharacter).SpendHealingSurge();
                RefreshListOfCombatants();
            }
        }
        private void SortCombatants()
        {
            // Orders by highest initiative score first, then highest modifier, then name, then
            // Index, with a missing Index counted as 0. Example: two goblins at 14 with modifier 2
            // list the one with no Index before the one with Index 2. A new list is built each
            // time, so references to the old list object are not updated.
            _combatants = Combatants.OrderByDescending(selectedCombatant => selectedCombatant.InitiativeScore).ThenByDescending(selectedCombatant => selectedCombatant.InitiativeModifier).ThenBy(selectedCombatant => selectedCombatant.Name).ThenBy(selectedCombatant => selectedCombatant.Index ?? 0).ToList();
        }
        private void StoreReferenceToCurrentCombatantToFaciliteUpdatingOnNextChange(ICombatant combatant)
        {
            PreviouslySelectedCombatant = combatant;
        }
        private void UpdateViewWithCombatantData(ICombatant selectedCombatant)
        {
            // The detail area is enabled only when the combatant has a non-empty name.
            View.SelectedCombatantDisplayEnabled = !string.IsNullOrEmpty(selectedCombatant.Name);
            View.SelectedCombatantName = selectedCombatant.DisplayName;
            View.SelectedCombatantInitiativeScore = selectedCombatant.InitiativeScore;
            View.SelectedCombatantConditions = selectedCombatant.Conditions;
            View.SelectedCombatantSpecialQualities = selectedCombatant.SpecialQualities;
            View.SelectedCombatantTactics = selectedCombatant.Tactics;
            View.SelectedCombatantAttackPowers = selectedCombatant.AtWillPowers;
            View.SelectedCombatantCurrentHitPoints = selectedCombatant.CurrentHitPoints;
            View.SelectedCombatantTemporaryHitPoints = selectedCombatant.TemporaryHitPoints;
            View.SelectedCombatantCurrentHealingSurges = selectedCombatant.CurrentHealingSurges;
            // Within this class, this is the only place that sets PreviouslySelectedCombatant,
            // which the save, damage, heal and surge operations act on.
            StoreReferenceToCurrentCombatantToFaciliteUpdatingOnNextChange(selectedCombatant);
        }
    }
}
