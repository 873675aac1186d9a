/*
 * Declares a view holding a single character name that can be both read and written.
 */
namespace Presentation.ViewInterfaces
{
  public interface ICharacterView
  {
    string CharacterName { get; set; }
  }
}
