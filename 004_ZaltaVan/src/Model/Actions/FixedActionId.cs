using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;

namespace ZaltaVan.Model.Actions
{
    /// <summary>
    /// Ribbon toggle buttons the add-in presses itself (at startup, from settings) and whose
    /// actions have a help page.
    /// </summary>
    public static class FixedActionId
    {
        public const string ToggleTabExplorer = RibbonConstantsIds.BTN_TAB_EXPLORER;

        public const string ToggleTaskPaneLibrary = RibbonConstantsIds.BTN_DEFAULT_LIBRARY;

        public const string ToggleSmartResizing = "btnSmartResizing";
    }
}
