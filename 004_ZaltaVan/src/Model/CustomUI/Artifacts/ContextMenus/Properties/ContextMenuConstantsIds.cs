/*
 * Defines string identifiers for context menus and their icon-style entries as compile-time
 * constants. Three menus (objects group, shape and free form) each get an update-icon-style id and
 * seven numbered item ids, all built by putting CONTEXT_MENU in front. The text-edit and table
 * menus have only a menu name here.
 */
namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Properties
{
    /// <summary>
    /// Because the class is abstract and holds only constants, it is never instantiated; callers
    /// read the values through the class name, and a derived class can use them unqualified.
    /// </summary>
    public abstract class ContextMenuConstantsIds
    {
        /// <summary>
        /// This prefix is joined at compile time to every per-item id, so GROUP_ICON_STYLE_ITEM_1
        /// becomes "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_1"; renaming it changes all those ids at
        /// once.
        /// </summary>
        public const string CONTEXT_MENU = "CONTEXT_MENU_";
        /// <summary>
        /// Menu names such as this one are plain values and do not carry the CONTEXT_MENU prefix.
        /// </summary>
        public const string CONTEXT_MENU_OBJECTS_GROUP = "ContextMenuObjectsGroup";
        public const string GROUP_UPDATE_ICON_STYLE = CONTEXT_MENU + "GROUP_UPDATE_ICON_STYLE";
        public const string GROUP_ICON_STYLE_ITEM_1 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_1";
        public const string GROUP_ICON_STYLE_ITEM_2 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_2";
        public const string GROUP_ICON_STYLE_ITEM_3 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_3";
        public const string GROUP_ICON_STYLE_ITEM_4 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_4";
        public const string GROUP_ICON_STYLE_ITEM_5 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_5";
        public const string GROUP_ICON_STYLE_ITEM_6 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_6";
        public const string GROUP_ICON_STYLE_ITEM_7 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_7";
        public const string CONTEXT_MENU_SHAPE = "ContextMenuShape";
        public const string SHAPE_UPDATE_ICON_STYLE = CONTEXT_MENU + "SHAPE_UPDATE_ICON_STYLE";
        public const string SHAPE_ICON_STYLE_ITEM_1 = CONTEXT_MENU + "SHAPE_ICON_STYLE_ITEM_1";
        public const string SHAPE_ICON_STYLE_ITEM_2 = CONTEXT_MENU + "SHAPE_ICON_STYLE_ITEM_2";
        public const string SHAPE_ICON_STYLE_ITEM_3 = CONTEXT_MENU + "SHAPE_ICON_STYLE_ITEM_3";
        public const string SHAPE_ICON_STYLE_ITEM_4 = CONTEXT_MENU + "SHAPE_ICON_STYLE_ITEM_4";
        public const string SHAPE_ICON_STYLE_ITEM_5 = CONTEXT_MENU + "SHAPE_ICON_STYLE_ITEM_5";
        public const string SHAPE_ICON_STYLE_ITEM_6 = CONTEXT_MENU + "SHAPE_ICON_STYLE_ITEM_6";
        public const string SHAPE_ICON_STYLE_ITEM_7 = CONTEXT_MENU + "SHAPE_ICON_STYLE_ITEM_7";
        public const string CONTEXT_MENU_TEXT_EDIT = "ContextMenuTextEdit";
        public const string CONTEXT_MENU_FREE_FORM = "ContextMenuShapeFreeform";
        public const string FREE_FORM_UPDATE_ICON_STYLE = CONTEXT_MENU + "FREE_FORM_UPDATE_ICON_STYLE";
        public const string FREE_FORM_ICON_STYLE_ITEM_1 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_1";
        public const string FREE_FORM_ICON_STYLE_ITEM_2 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_2";
        public const string FREE_FORM_ICON_STYLE_ITEM_3 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_3";
        public const string FREE_FORM_ICON_STYLE_ITEM_4 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_4";
        public const string FREE_FORM_ICON_STYLE_ITEM_5 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_5";
        public const string FREE_FORM_ICON_STYLE_ITEM_6 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_6";
        public const string FREE_FORM_ICON_STYLE_ITEM_7 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_7";
        /// <summary>
        /// Because these are const, other assemblies compile the values into their own code, so a
        /// changed value here only reaches them once they are rebuilt.
        /// </summary>
        public const string CONTEXT_MENU_TABLE = "ContextMenuTable";
    }
}
