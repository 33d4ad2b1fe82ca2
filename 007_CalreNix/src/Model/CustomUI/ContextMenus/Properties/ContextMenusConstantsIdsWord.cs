/*
 * Holds string IDs of Word context menu buttons, each starting with "CONTEXT_MENU_BTN_".
 * ContextMenusCreatorWord passes them to GetControlBase to fetch the matching controls.
 */
namespace CalreNix.Model.CustomUI.ContextMenus.Properties
{
    class ContextMenusConstantsIdsWord
    {
        /// <summary>
        /// The control fetched with this ID becomes the parent of the two select-shapes buttons.
        /// </summary>
        internal const string BTN_MAP_SELECT_SHAPES_MENU = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU";
        internal const string BTN_MAP_SELECT_SHAPES_LEGEND = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND";
        internal const string BTN_MAP_SELECT_SHAPES_COLOR_LEGEND = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND";
        internal const string BTN_REFRESH_MAPS = "CONTEXT_MENU_BTN_REFRESH_MAPS";
        internal const string BTN_EDIT_MAP = "CONTEXT_MENU_BTN_EDIT_MAP";
    }
}
