/*
 * Loads and saves one monster through a monster editor view. DisplayMonster copies the stored
 * monster named by MonsterName into the view's fields. SaveMonster builds a new Monster from those
 * fields under the view's save-as name, stores it, and then redisplays it. The presenter tracks
 * the saved name afterwards, so later displays and saves refer to that copy.
 */
using System;
using System.Linq;
using DnD4e;
using Presentation.ViewInterfaces;
using Repositories.Interfaces;

namespace Presentation
{
    public class MonsterPresenter
    {
        public MonsterPresenter(string monsterName, IMonsterView view, IMonsterRepository monsterRepository)
        {
            MonsterName = monsterName;
            View = view;
            MonsterRepository = monsterRepository;
        }

        public string MonsterName { get; set; }
        public IMonsterRepository MonsterRepository { get; set; }
        public IMonsterView View { get; set; }

        public void DisplayMonster()
        {
            // The name is shown first; a name the repository does not list stops here and leaves
            // every other field as it was.
            View.MonsterName = MonsterName;
            if (!MonsterRepository.GetMonsterNames().Contains(MonsterName))
            {
                return;
            }
            // Because of the check above, GetByName is called only for a listed name.
            Monster monster = MonsterRepository.GetByName(MonsterName);
            View.Level = monster.Level;
            View.Role = monster.Role;
            View.Elite = monster.Elite;
            View.Leader = monster.Leader;
            View.Solo = monster.Solo;
            View.MonsterSize = monster.Size;
            View.Origin = monster.Origin;
            View.Keywords = monster.Keywords;
            View.HitPoints = monster.HitPoints;
            View.InitiativeModifier = monster.InitiativeModifier;
            View.ArmorClass = monster.ArmorClassDefense;
            // Fields are copied one for one, though some names differ between the two sides, such
            // as ArmorClassDefense shown as ArmorClass.
            View.FortitudeDefense = monster.FortitudeDefense;
            View.ReflexDefense = monster.ReflexDefense;
            View.WillpowerDefense = monster.WillpowerDefense;
            View.Perception = monster.Perception;
            View.Senses = monster.Senses;
            View.Speed = monster.Speed;
            // The view's additional speed field maps to AlternateMovementModes.
            View.SpeedAdditional = monster.AlternateMovementModes;
            View.ActionPoints = monster.ActionPoints;
            View.SavingThrows = monster.SavingThrows;
            View.Strength = monster.Strength;
            View.Constitution = monster.Constitution;
            View.Dexterity = monster.Dexterity;
            View.Intelligence = monster.Intelligence;
            View.Wisdom = monster.Wisdom;
            View.Charisma = monster.Charisma;
            View.AttackPowers = monster.AtWillPowers;
            View.SpecialQualities = monster.SpecialQualities;
            View.Tactics = monster.Tactics;
            View.Skills = monster.Skills;
            View.Equipment = monster.Equipment;
            View.ExperiencePointValue = monster.ExperiencePointValue;
        }

        public void SaveMonster()
        {
            // The save-as name, not MonsterName, becomes the stored monster's name, so a changed
            // name saves under the new name; this method does nothing with the entry stored under
            // the old one.
            string saveToName = View.SaveAsName;
            // Every field comes from the view; nothing from the previously stored monster is
            // merged in.
            Monster monster = new Monster
                {
                    Name = saveToName,
                    Level = View.Level,
                    Role = View.Role,
                    Elite = View.Elite,
                    Leader = View.Leader,
                    Solo = View.Solo,
                    Size = View.MonsterSize,
                    Origin = View.Origin,
                    Keywords = View.Keywords,
                    HitPoints = View.HitPoints,
                    InitiativeModifier = View.InitiativeModifier,
                    ArmorClassDefense = View.ArmorClass,
                    FortitudeDefense = View.FortitudeDefense,
                    ReflexDefense = View.ReflexDefense,
                    WillpowerDefense = View.WillpowerDefense,
                    Perception = View.Perception,
                    Senses = View.Senses,
                    Speed = View.Speed,
                    AlternateMovementModes = View.SpeedAdditional,
                    ActionPoints = View.ActionPoints,
                    SavingThrows = View.SavingThrows,
                    Strength = View.Strength,
                    Constitution = View.Constitution,
                    Dexterity = View.Dexterity,
                    Intelligence = View.Intelligence,
                    Wisdom = View.Wisdom,
                    Charisma = View.Charisma,
                    AtWillPowers = View.AttackPowers,
                    SpecialQualities = View.SpecialQualities,
                    Tactics = View.Tactics,
                    Skills = View.Skills,
                    Equipment = View.Equipment
                };
            // Switching MonsterName before the redisplay makes DisplayMonster read back the
            // monster just saved, so the view shows what the repository now holds.
            MonsterName = saveToName;
            MonsterRepository.Save(monster);
            DisplayMonster();
        }
    }
}
