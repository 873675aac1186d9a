/*
 * Fills a magic item view. When the view has no item name, every field is reset to a new item's
 * defaults: level 1, enhancement 0, body slot None and blank text. A named item leaves the view as
 * it is.
 */
using Presentation.ViewInterfaces;
using Repositories.Interfaces;

namespace Presentation
{
    public class MagicItemPresenter
    {
        public MagicItemPresenter(IMagicItemView view)
        {
            View = view;
        }

        public IMagicItemView View { get; set; }

        public void Display()
        {
            if (string.IsNullOrEmpty(View.ItemName))
            {
                DisplayNewItem();
            }
        }

        public void DisplayNewItem()
        {
            View.ItemLevel = 1;
            View.Enhancement = 0;
            View.FlavorText = string.Empty;
            // The slot is passed as the enum member's name string.
            View.ItemType = DnD4e.Enums.ItemBodySlot.None.ToString();
            View.ArmorClass = false;
            View.AttacksAndDamage = false;
            View.FortReflexWill = false;
            View.CriticalHitBonus = string.Empty;
            View.CriticalHitEffect = string.Empty;
            View.Property = string.Empty;
            View.DailyPower = string.Empty;
            View.Special = string.Empty;
        }
    }
}
