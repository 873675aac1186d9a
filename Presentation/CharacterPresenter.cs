/*
 * Holds a character view and the player character repository; Display looks up the stored
 * character by the name the view currently holds.
 */
using Presentation.ViewInterfaces;
using Repositories.Interfaces;

namespace Presentation
{
    public class CharacterPresenter
    {
        public CharacterPresenter(ICharacterView view, IPlayerCharacterRepository playerCharacterRepository)
        {
            View = view;
            PlayerCharacterRepository = playerCharacterRepository;
        }

        private IPlayerCharacterRepository PlayerCharacterRepository { get; set; }
        private ICharacterView View { get; set; }

        public void Display()
        {
            PlayerCharacterRepository.GetByName(View.CharacterName);
        }
    }
}
