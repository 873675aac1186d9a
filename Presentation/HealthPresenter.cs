using Presentation.PresenterInterfaces;
using Presentation.ViewInterfaces;

namespace Presentation
{
    using System;
    using DnD4e;


    /// <summary>
    /// Shows a combatant's hit points, temporary hit points and healing surges, and applies damage,
    /// healing or a spent surge to the values held in the view.
    /// </summary>
    public class HealthPresenter : IHealthPresenter, IEquatable<HealthPresenter>
    {
        #region Constructors and Destructors

        public HealthPresenter(IHealthView view)
        {
            View = view;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets / Sets the view
        /// </summary>
        public IHealthView View { get; set; }

        #endregion

        #region Public Methods and Operators

        public override bool Equals(Object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type match is required, so a subclass instance never equals a
            // HealthPresenter.
            if (obj.GetType() != typeof (HealthPresenter)) return false;
            return Equals((HealthPresenter) obj);
        }

        /// <summary>
        /// Hashes only the view, matching Equals, which compares only the view; a null view hashes
        /// to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (View == null)
                return 0;
            else
                return View.GetHashCode();
        }

        /// <summary>
        /// Uses the health change view to change the combatant to show 
        /// it's been damaged.  This damages from temporary hit points first.
        /// </summary>
        public void DamageCombatant()
        {
            // Worked example: 5 temporary, 8 damage leaves 0 temporary and 3 off current hit
            // points; 5 temporary, 3 damage leaves 2 temporary and current hit points unchanged.
            int temporaryHitPoints = View.TemporaryHitPoints;
            int damage = View.HitPointChangeValue;
            if (temporaryHitPoints > 0)
            {
                // Strictly greater, so damage equal to the temporary pool takes the else branch,
                // which zeroes the pool and leaves no remainder.
                if (temporaryHitPoints > damage)
                {
                    View.TemporaryHitPoints = temporaryHitPoints - damage;
                    damage = 0;
                }
                else
                {
                    View.TemporaryHitPoints = 0;
                    damage -= temporaryHitPoints;
                }
            }
            // Current hit points are not floored at zero here, so a combatant can go negative.
            View.CurrentHitPoints = View.CurrentHitPoints - damage;
        }

        /// <summary>
        /// Display the information about this combatant in the view
        /// </summary>
        /// <param name="combatant">the combatant to present</param>
        public void DisplayCombatant(Combatant combatant)
        {
            View.CurrentHitPoints = combatant.CurrentHitPoints;
            View.HitPoints = combatant.HitPoints;
            View.TemporaryHitPoints = combatant.TemporaryHitPoints;
            View.CurrentHealingSurges = combatant.CurrentHealingSurges;
            View.HealingSurges = combatant.HealingSurges;
            View.HealingSurgeValue = combatant.HealingSurgeValue;
        }

        /// <summary>
        /// Two presenters are equal when they hold equal views.
        /// </summary>
        public bool Equals(HealthPresenter obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj.View, View);
        }

        /// <summary>
        /// Uses the health change view to change the combatant to show 
        /// it's been healed
        /// </summary>
        public void HealCombatant()
        {
            // Healing is added without a cap at the maximum; SaveChangesToCombatant applies the
            // cap.
            View.CurrentHitPoints = View.CurrentHitPoints + View.HitPointChangeValue;
        }

        /// <summary>
        /// Takes the information in the health change view and saves it 
        /// to the combatant passed in
        /// </summary>
        /// <param name="combatant">the combatant to save the changes to</param>
        public void SaveChangesToCombatant(Combatant combatant)
        {
            combatant.CurrentHitPoints = View.CurrentHitPoints;
            combatant.HitPoints = View.HitPoints;

            // Current hit points are capped at the maximum only on save, so healing or a surge may
            // show a value above the maximum until this runs. Maximum hit points must be assigned
            // before this check compares against it.
            if (combatant.CurrentHitPoints > combatant.HitPoints)
                combatant.CurrentHitPoints = combatant.HitPoints;

            combatant.TemporaryHitPoints = View.TemporaryHitPoints;
            combatant.CurrentHealingSurges = View.CurrentHealingSurges;
            combatant.HealingSurges = View.HealingSurges;
            combatant.HealingSurgeValue = View.HealingSurgeValue;
        }

        /// <summary>
        /// Uses the health change view to change the combatant to show 
        /// that a healing surge was used
        /// </summary>
        public void SpendHealingSurge()
        {
            int currentHealingSurges = View.CurrentHealingSurges;
            // With no surges left nothing changes, so the count never drops below zero through
            // this method.
            if (currentHealingSurges > 0)
            {
                // The surge's hit points are added without a cap at the maximum; the cap is
                // applied when saving.
                View.CurrentHitPoints = View.CurrentHitPoints + View.HealingSurgeValue;
                View.CurrentHealingSurges = currentHealingSurges - 1;
            }
        }

        /// <summary>
        /// Goes through object.Equals, which handles null on either side before calling the
        /// overridden Equals.
        /// </summary>
        public static bool operator ==(HealthPresenter left, HealthPresenter right)
        {
            return object.Equals(left, right);
        }


        public static bool operator !=(HealthPresenter left, HealthPresenter right)
        {
            return !object.Equals(left, right);
        }

        #endregion
    }


    /// <summary>
    /// Shows a combatant's defence scores in the view and copies them back on save.
    /// </summary>
    public class DefensesPresenter : IDefensesPresenter, IEquatable<DefensesPresenter>
    {
        private string _combatantName;

        #region Constructors and Destructors

        public DefensesPresenter(IDefensesView view)
        {
            View = view;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets / Sets the view.
        /// </summary>
        public IDefensesView View { get; set; }

        #endregion

        #region Public Methods and Operators

        public override bool Equals(Object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type match is required, so a subclass instance never equals a
            // DefensesPresenter.
            if (obj.GetType() != typeof (DefensesPresenter)) return false;
            return Equals((DefensesPresenter) obj);
        }

        public override int GetHashCode()
        {
            // Combines the same two fields that Equals compares, so equal presenters hash alike; a
            // null field counts as 0.
            return ((_combatantName != null ? _combatantName.GetHashCode() : 0)*397) ^
                   (View != null ? View.GetHashCode() : 0);
        }

        /// <summary>
        /// Display the information about this combatant in the view
        /// </summary>
        /// <param name="combatant">the combatant to present</param>
        public void DisplayCombatant(Combatant combatant)
        {
            View.ArmorClass = combatant.ArmorClassDefense;
            View.ReflexDefense = combatant.ReflexDefense;
            View.WillpowerDefense = combatant.WillpowerDefense;
            View.FortitudeDefense = combatant.FortitudeDefense;
        }

        public bool Equals(DefensesPresenter obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Both the combatant name and the view must match.
            return Equals(obj._combatantName, _combatantName) && Equals(obj.View, View);
        }

        /// <summary>
        /// Saves the changes from this view to the combatant passed in
        /// </summary>
        /// <param name="combatant">the combatant who needs the changes saved</param>
        public void SaveChangesToCombatant(Combatant combatant)
        {
            combatant.ArmorClassDefense = View.ArmorClass;
            combatant.ReflexDefense = View.ReflexDefense;
            combatant.FortitudeDefense = View.FortitudeDefense;
            combatant.WillpowerDefense = View.WillpowerDefense;
        }

        public static bool operator ==(DefensesPresenter left, DefensesPresenter right)
        {
            return object.Equals(left, right);
        }


        public static bool operator !=(DefensesPresenter left, DefensesPresenter right)
        {
            return !object.Equals(left, right);
        }

        #endregion
    }
}
