/*
 * Declares what a campaign manager window exposes to its presenter: name lists to fill, the
 * clicked menu item and the selected tab it reports back, calls to add or remove tabs, a monster
 * import prompt and an alert.
 */
namespace Presentation.ViewInterfaces
{
  public interface ICampaignManagerView
  {
    string[] CharacterNames { get; set; }
    string ClickedMenuItemTag { get; }
    string ClickedMenuItemText { get; }
    bool CloseButtonVisible { get; set; }
    string[] MonsterNames { set; }
    string SelectedTabName { get; }
    int TabCount { get; }
    string[] PlayerCharacterNames { set; }
    void AddCombatTrackerTab();
    void AddMonsterEditorTab(string monsterName);
    void RemoveTab(string tabName);
    void AddPlayerCharacterEditorTab(string playerCharacterName);
	  string MonsterToImport();
	  void Alert(string message);
  }
}
