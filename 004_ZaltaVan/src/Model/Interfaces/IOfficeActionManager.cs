/*
 * Answers ribbon callbacks keyed by control id, covering enabled and visible state and button,
 * toggle and gallery clicks; it also selects the program's own tab.
 */
namespace ZaltaVan.Model.Interfaces
{
	public interface IOfficeActionManager
	{
		bool GetEnabled(string controlId);

		void OnToggleButtonClicked(string controlId, bool isPressed);

		void OnGalleryButtonClicked(string controlId);

		void OnButtonClick(string controlId);

		bool GetVisible(string controlId);

		void SelectZaltaVanTab();
	}
}
