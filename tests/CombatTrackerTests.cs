/*
 * Drives the combat encounter control through its buttons, prompts and selected-combatant
 * properties while it is shown in a form, with a saved character named Ann Lee and two saved
 * monsters. The constructor saves that data before it builds the control, because the control
 * reads both repositories when it is made. The Combatants property reads the live list box, so
 * each assertion sees the order on screen. Each prompt's answer is given before the click that
 * brings the prompt up.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CampaignManagerControlLibrary;
using DnD4e;
using DnD4e.Interfaces;
using Repositories;
using Xunit;

namespace CampaignManager.Tests
{
    public class CombatTrackerTests : WorkingFolder
    {
        private readonly CombatEncounterControl _tracker;
        private readonly Form _form;

        public CombatTrackerTests()
        {
            SavePlayerCharacter();
            // The second number is the monster's hit points: the damage test below takes the
            // Goblin from 20 down to 17 and then to 7.
            SaveMonster("Goblin", 20, 2);
            SaveMonster("Orc", 30, 1);
            _tracker = new CombatEncounterControl(new PlayerCharacterRepository(), new MonsterRepository());
            _form = Gui.Show(_tracker);
        }

        public override void Dispose()
        {
            _form.Dispose();
            base.Dispose();
        }

        private ICombatant[] Combatants
        {
            get { return Gui.Find<ListBox>(_tracker, "CombatantsList").Items.Cast<ICombatant>().ToArray(); }
        }

        private void AddGoblins(string button, int count)
        {
            // Index 0 is the Goblin, since the available list holds Goblin and then Orc.
            Gui.Find<ComboBox>(_tracker, "AvailableCombatantsList").SelectedIndex = 0;
            // The count is passed as a decimal because the number prompt returns one, as the
            // prompt test at the end shows.
            Gui.AnswerNextDialog("OK", (decimal)count);
            Gui.Click(_tracker, button);
        }

        [Fact]
        public void OpeningListsTheMonstersAndLoadsThePlayerCharacters()
        {
            var available = Gui.Find<ComboBox>(_tracker, "AvailableCombatantsList").Items.Cast<ICombatant>();
            Assert.Equal(new[] { "Goblin", "Orc" }, available.Select(monster => monster.Name));
            Assert.Equal(new[] { "Ann Lee" }, Combatants.Select(combatant => combatant.DisplayName));
        }

        [Fact]
        public void TheAddButtonsDoNothingWhenNoMonsterIsSaved()
        {
            // A fresh control is built after the files are deleted, because _tracker already read
            // the monsters in the constructor. With no monster to add, only Ann remains, so the
            // total stays 1.
            foreach (string file in Directory.GetFiles("Monsters")) File.Delete(file);
            var tracker = new CombatEncounterControl(new PlayerCharacterRepository(), new MonsterRepository());
            using (Gui.Show(tracker))
            {
                Gui.Click(tracker, "AddCombatantButton");
                Gui.Click(tracker, "AddMultiple");
                Gui.Click(tracker, "AddMultipleSameInit");
                Assert.Equal(1, tracker.TotalCombatants);
            }
        }

        [Fact]
        public void AddingMonstersNumbersThemInInitiativeOrder()
        {
            // Two goblins from AddMultiple, two sharing one initiative from AddMultipleSameInit
            // and one from the single add make five. The first keeps its plain name and the rest
            // are numbered 2 to 5.
            AddGoblins("AddMultiple", 2);
            AddGoblins("AddMultipleSameInit", 2);
            Gui.Click(_tracker, "AddCombatantButton");

            Assert.Equal(new[] { "Goblin", "Goblin 2", "Goblin 3", "Goblin 4", "Goblin 5" },
                         Combatants.OfType<Monster>().Select(monster => monster.DisplayName).OrderBy(name => name));
            // The list must already run from highest initiative to lowest, so it equals its own
            // descending sort.
            Assert.Equal(Combatants.Select(c => c.InitiativeScore).OrderByDescending(score => score), Combatants.Select(c => c.InitiativeScore));
            Assert.All(Combatants.OfType<Monster>(), monster => Assert.InRange(monster.InitiativeScore, 3, 22));
            // Indexes 3 and 4 are the pair from AddMultipleSameInit, so their scores must match.
            Monster[] sameInitiative = Combatants.OfType<Monster>().Where(monster => monster.Index == 3 || monster.Index == 4).ToArray();
            Assert.Equal(sameInitiative[0].InitiativeScore, sameInitiative[1].InitiativeScore);
        }

        [Fact]
        public void NextNamesTheCurrentCombatantAndWraps()
        {
            AddGoblins("AddMultiple", 1);
            Label current = Gui.Find<Label>(_tracker, "CurrentCombatantLabel");

            // With Ann and one goblin listed, the first click names Combatants[0], the second
            // Combatants[1], and the third wraps back to Combatants[0].
            Gui.Click(_tracker, "NextCombatant");
            Assert.Equal("Current Combatant: " + Combatants[0].DisplayName, current.Text);
            Gui.Click(_tracker, "NextCombatant");
            Assert.Equal("Current Combatant: " + Combatants[1].DisplayName, current.Text);
            Gui.Click(_tracker, "NextCombatant");
            Assert.Equal("Current Combatant: " + Combatants[0].DisplayName, current.Text);
        }

        [Fact]
        public void DamageTakesTemporaryHitPointsFirstHealAddsAndSpendSurgeHealsACharacter()
        {
            AddGoblins("AddMultiple", 1);
            Monster goblin = Combatants.OfType<Monster>().Single();
            goblin.TemporaryHitPoints = 5;
            _tracker.SelectedCombatant = goblin;

            // With 5 temporary hit points, 8 damage clears them and takes the remaining 3 from the
            // goblin's 20, leaving 17, which does not count as bloodied.
            Gui.AnswerNextDialog("OK", 8m);
            Gui.Click(_tracker, "DamageCombatant");
            Assert.Equal(new[] { 0, 17 }, new[] { goblin.TemporaryHitPoints, _tracker.SelectedCombatantCurrentHitPoints });
            Assert.False(goblin.Bloodied);
            // Another 10 damage leaves 7, which counts as bloodied; healing 2 then gives 9, and a
            // cancelled heal leaves 9.
            Gui.AnswerNextDialog("OK", 10m);
            Gui.Click(_tracker, "DamageCombatant");
            Assert.True(goblin.Bloodied);
            Gui.AnswerNextDialog("OK", 2m);
            Gui.Click(_tracker, "HealCombatant");
            Assert.Equal(9, goblin.CurrentHitPoints);
            Gui.AnswerNextDialog("Cancel", 5m);
            Gui.Click(_tracker, "HealCombatant");
            Assert.Equal(9, goblin.CurrentHitPoints);

            PlayerCharacter ann = Combatants.OfType<PlayerCharacter>().Single();
            _tracker.SelectedCombatant = ann;
            Gui.AnswerNextDialog("OK", 15m);
            Gui.Click(_tracker, "DamageCombatant");
            // After 15 damage, spending a healing surge brings Ann to 36. Both the character and
            // the tracker's read-back properties show this, with 10 surges left.
            Gui.Click(_tracker, "SpendHealingSurge");
            Assert.Equal(36, ann.CurrentHitPoints);
            Assert.Equal(new[] { 36, 10 }, new[] { _tracker.SelectedCombatantCurrentHitPoints, _tracker.SelectedCombatantCurrentHealingSurges });
        }

        [Fact]
        public void EditsAreKeptWhenTheSelectionChangesAndACharactersAreSaved()
        {
            AddGoblins("AddMultiple", 1);
            Monster goblin = Combatants.OfType<Monster>().Single();
            PlayerCharacter ann = Combatants.OfType<PlayerCharacter>().Single();

            // Each SelectedCombatant property writes to whichever combatant is selected at that
            // moment, so the goblin's edits must be made before the selection moves to Ann.
            _tracker.SelectedCombatant = goblin;
            _tracker.SelectedCombatantConditions = "Prone";
            _tracker.SelectedCombatantTemporaryHitPoints = 4;
            _tracker.SelectedCombatant = ann;
            _tracker.SelectedCombatantConditions = "Dazed";
            _tracker.SelectedCombatantCurrentHitPoints = 30;
            _tracker.SelectedCombatantCurrentHealingSurges = 7;
            _tracker.SelectedCombatantInitiativeScore = 25;
            _tracker.SelectedCombatant = goblin;

            Assert.Equal("Prone", goblin.Conditions);
            Assert.Equal(4, goblin.TemporaryHitPoints);
            Assert.Equal("Prone", _tracker.SelectedCombatantConditions);
            // This reads through a new repository, so it shows that moving the selection off Ann
            // saved her edits.
            PlayerCharacter saved = new PlayerCharacterRepository().GetByName("Ann Lee");
            Assert.Equal("Dazed", saved.Conditions);
            Assert.Equal(new[] { 30, 7, 25 }, new[] { saved.CurrentHitPoints, saved.CurrentHealingSurges, saved.InitiativeScore });
            // Ann's initiative of 25 is above 22, the highest goblin score these checks allow, so
            // she sorts first. The list still holds the same object, not a copy.
            Assert.Same(ann, Combatants[0]);
        }

        [Fact]
        public void RemoveTakesTheSelectedCombatantOut()
        {
            AddGoblins("AddMultiple", 2);
            ICombatant goblin = Combatants.OfType<Monster>().First();
            _tracker.SelectedCombatant = goblin;

            // Ann and two goblins make three, and removing the selected goblin leaves two.
            Gui.Click(_tracker, "RemoveCombatant");

            Assert.Equal(2, _tracker.TotalCombatants);
            Assert.DoesNotContain(goblin, Combatants);
        }

        [Fact]
        public void ThePromptsGiveTheValueOnOkAndNothingOnCancel()
        {
            Gui.AnswerNextDialog("OK", "Goblin Archer");
            // On OK each prompt returns the typed text or number. On Cancel it returns
            // string.Empty or 0, whatever the default was.
            Assert.Equal("Goblin Archer", ModalStringPicker.GetString("Import", "Name:", string.Empty, 400));
            Gui.AnswerNextDialog("Cancel", "Goblin Archer");
            Assert.Equal(string.Empty, ModalStringPicker.GetString("Import", "Name:", "Orc", 400));
            Gui.AnswerNextDialog("OK", 7m);
            Assert.Equal(7m, ModalNumberPicker.GetNumber("Add", "How many:", 1, 50, 1, 400));
            Gui.AnswerNextDialog("Cancel");
            Assert.Equal(0m, ModalNumberPicker.GetNumber("Add", "How many:", 1, 50, 3, 400));
        }
    }
}
