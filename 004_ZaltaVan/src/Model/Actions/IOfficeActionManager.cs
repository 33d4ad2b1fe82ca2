/*
 * Declares queries and handlers keyed by a control id string: enabled and visible state, button
 * clicks, toggle state and gallery selection index, plus a protected-mode check and selecting the
 * add-in's tab.
 */
namespace ZaltaVan.Model.Actions {
    public interface IOfficeActionManager
    {
        bool GetEnabled(string controlId);

        void OnToggleButtonClicked(string controlId, bool isPressed);

        void OnGalleryButtonClicked(string controlId, int selectedIndex);

        void OnButtonClick(string controlId);

        bool GetVisible(string controlId);

        void SelectZaltaVanTab();

        bool IsExecutableInProtectedMode(string controlId);
    }
}
