/*
 * Holds the string ids that key the context menu controls in the lookup dictionaries and that the
 * creator asks for. Most ids are the CONTEXT_MENU_ prefix plus a name, and since they serve as
 * dictionary keys, two ids placed in the same dictionary must differ or Dictionary.Add throws.
 */
namespace ZaltaVan.Model.CustomUI.Artefacts.ContextMenus.Properties
{
    /// <summary>
    /// Abstract and made only of constants, so it is never instantiated and is read only through
    /// its fields.
    /// </summary>
    public abstract class ContextMenuConstantsIds
    {
        /// <summary>
        /// Prefix for the gallery and item ids; for example, GROUP_ICON_STYLE_ITEM_1 becomes
        /// "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_1".
        /// </summary>
        public const string CONTEXT_MENU = "CONTEXT_MENU_";
        /// <summary>
        /// Unlike the gallery and item ids, this one, CONTEXT_MENU_SHAPE, CONTEXT_MENU_TEXT_EDIT
        /// and CONTEXT_MENU_FREE_FORM carry no prefix.
        /// </summary>
        public const string CONTEXT_MENU_OBJECTS_GROUP = "ContextMenuObjectsGroup";
        /// <summary>
        /// Group gallery id, followed by its seven items in gallery order.
        /// </summary>
        public const string GROUP_UPDATE_ICON_STYLE = CONTEXT_MENU + "GROUP_UPDATE_ICON_STYLE";
        public const string GROUP_ICON_STYLE_ITEM_1 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_1";
        public const string GROUP_ICON_STYLE_ITEM_2 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_2";
        public const string GROUP_ICON_STYLE_ITEM_3 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_3";
        public const string GROUP_ICON_STYLE_ITEM_4 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_4";
        public const string GROUP_ICON_STYLE_ITEM_5 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_5";
        public const string GROUP_ICON_STYLE_ITEM_6 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_6";
        public const string GROUP_ICON_STYLE_ITEM_7 = CONTEXT_MENU + "GROUP_ICON_STYLE_ITEM_7";
        public const string CONTEXT_MENU_SHAPE = "ContextMenuShape";
        /// <summary>
        /// Shape gallery id, followed by its seven items in gallery order.
        /// </summary>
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
        /// <summary>
        /// Free-form gallery id, followed by its seven items in gallery order.
        /// </summary>
        public const string FREE_FORM_UPDATE_ICON_STYLE = CONTEXT_MENU + "FREE_FORM_UPDATE_ICON_STYLE";
        public const string FREE_FORM_ICON_STYLE_ITEM_1 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_1";
        public const string FREE_FORM_ICON_STYLE_ITEM_2 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_2";
        public const string FREE_FORM_ICON_STYLE_ITEM_3 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_3";
        public const string FREE_FORM_ICON_STYLE_ITEM_4 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_4";
        public const string FREE_FORM_ICON_STYLE_ITEM_5 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_5";
        public const string FREE_FORM_ICON_STYLE_ITEM_6 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_6";
        public const string FREE_FORM_ICON_STYLE_ITEM_7 = CONTEXT_MENU + "FREE_FORM_ICON_STYLE_ITEM_7";
    }
}
