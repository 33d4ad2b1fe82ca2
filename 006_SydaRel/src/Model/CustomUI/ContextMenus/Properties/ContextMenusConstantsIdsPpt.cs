/*
 * Holds the id strings that ContextMenusCreatorPpt passes to GetControlBase; that file imports
 * them with using static, so the names appear there unqualified. Each value is either a menu name
 * such as "ContextMenuThumbnail" or a button, submenu or separator id spelled as the constant's
 * name with a CONTEXT_MENU_ prefix. The groups follow the menus they feed. Shape and text-edit
 * variants differ only in their suffix, so both AI menus can sit in one tree with separate ids.
 */
namespace SydaRel.Model.CustomUI.ContextMenus.Properties
{
    /// <summary>
    /// Serves only as a holder for const fields; it declares no other members.
    /// </summary>
    internal class ContextMenusConstantsIdsPpt
    {
        /// <summary>
        /// Constants for the ContextMenu when you right click on a slide thumbnail.
        /// </summary>
        internal const string CONTEXT_MENUS_ACTIVE_SLIDES = "ContextMenuThumbnail";
        /// <summary>
        /// These are compile-time constants, so their text is copied into every place that uses
        /// them when that code is built.
        /// </summary>
        internal const string BTN_SEND_SELECTED_SLIDES = "CONTEXT_MENU_BTN_SEND_SELECTED_SLIDES";
        internal const string BTN_SAVE_IN_LIBRARY = "CONTEXT_MENU_BTN_SAVE_IN_LIBRARY";
        internal const string BTN_UPDATE_AGENDA = "CONTEXT_MENU_BTN_UPDATE_AGENDA";
        /// <summary>
        /// Submenu id; the four layout ids below become its children, not direct items of the
        /// thumbnail menu.
        /// </summary>
        internal const string BTN_SET_AS_LAYOUT = "CONTEXT_MENU_BTN_SET_AS_LAYOUT";
        internal const string BTN_SET_AS_AGENDA_LAYOUT = "CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT";
        internal const string BTN_SET_AS_DIVIDER_LAYOUT = "CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT";
        internal const string BTN_SET_AS_TEMPLATE_LAYOUT = "CONTEXT_MENU_BTN_SET_AS_TEMPLATE_LAYOUT";
        internal const string BTN_SET_AS_TOMBSTONE_LAYOUT = "CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT";

        /// <summary>
        /// Constants for the ContextMenu when you right click on several shapes.
        /// </summary>
        internal const string BTN_GROUP_CONTEXTUAL_SHAPE = "CONTEXT_MENU_BTN_GROUP_CONTEXTUAL_SHAPE";
        /// <summary>
        /// Submenu id whose children are the legend and colour-legend selection buttons that
        /// follow.
        /// </summary>
        internal const string BTN_MAP_SELECT_SHAPES_MENU = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU";
        internal const string BTN_MAP_SELECT_SHAPES_LEGEND = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND";
        internal const string BTN_MAP_SELECT_SHAPES_COLOR_LEGEND = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND";
        internal const string BTN_EDIT_MAP = "CONTEXT_MENU_BTN_EDIT_MAP";
        internal const string BTN_REFRESH_MAPS = "CONTEXT_MENU_BTN_REFRESH_MAPS";

        /// <summary>
        /// Constants for the ContextMenu when you right click on a frame.
        /// </summary>
        internal const string CONTEXT_MENU_FRAME = "ContextMenuFrame";
        /// <summary>
        /// Counterparts of the thumbnail layout ids with a _FROM_MAIN_SLIDE suffix, used by the
        /// frame menu so the same four choices carry distinct ids.
        /// </summary>
        internal const string BTN_SET_AS_LAYOUT_FROM_MAIN_SLIDE = "CONTEXT_MENU_BTN_SET_AS_LAYOUT_FROM_MAIN_SLIDE";
        internal const string BTN_SET_AS_AGENDA_LAYOUT_FROM_MAIN_SLIDE = "CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT_FROM_MAIN_SLIDE";
        internal const string BTN_SET_AS_DIVIDER_LAYOUT_FROM_MAIN_SLIDE = "CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT_FROM_MAIN_SLIDE";
        internal const string BTN_SET_AS_TEMPLATE_LAYOUT_FROM_MAIN_SLIDE = "CONTEXT_MENU_BTN_SET_AS_TEMPLATE_LAYOUT_FROM_MAIN_SLIDE";
        internal const string BTN_SET_AS_TOMBSTONE_LAYOUT_FROM_MAIN_SLIDE = "CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT_FROM_MAIN_SLIDE";

        /// <summary>
        /// Constants for the ContextMenu when you right click on a shape
        /// </summary>
        internal const string BTN_PIPETTE_COPY = "CONTEXT_MENU_BTN_PIPETTE_COPY";
        internal const string BTN_PIPETTE_PASTE = "CONTEXT_MENU_BTN_PIPETTE_PASTE";
        internal const string BTN_INSERT_AND_LINK = "CONTEXT_MENU_BTN_INSERT_AND_LINK";
        /// <summary>
        /// Submenu id; rephrase, spelling, shorten and expand are its direct children, while the
        /// five tone ids sit one level deeper under BTN_CHANGE_TONE_SHAPE.
        /// </summary>
        internal const string BTN_AI_ASSISTANT_SHAPE = "CONTEXT_MENU_BTN_AI_ASSISTANT_SHAPE";
        internal const string BTN_REPHRASE_SHAPE = "CONTEXT_MENU_BTN_REPHRASE_SHAPE";
        internal const string BTN_FIX_SPELLING_AND_GRAMMAR_SHAPE = "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_SHAPE";
        internal const string BTN_SHORTEN_SHAPE = "CONTEXT_MENU_BTN_SHORTEN_SHAPE";
        internal const string BTN_EXPAND_SHAPE = "CONTEXT_MENU_BTN_EXPAND_SHAPE";
        internal const string BTN_CHANGE_TONE_SHAPE = "CONTEXT_MENU_BTN_CHANGE_TONE_SHAPE";
        internal const string BTN_MORE_PROFESSIONAL_TONE_SHAPE = "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_SHAPE";
        internal const string BTN_MORE_FRIENDLY_TONE_SHAPE = "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_SHAPE";
        internal const string BTN_MORE_DIPLOMATIC_TONE_SHAPE = "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_SHAPE";
        internal const string BTN_MORE_NEUTRAL_TONE_SHAPE = "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_SHAPE";
        internal const string BTN_MORE_STORY_DRIVEN_TONE_SHAPE = "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_SHAPE";
        /// <summary>
        /// The shape builder writes this value and the next two as string literals instead of
        /// naming these constants, so editing them here leaves the shape menu unchanged.
        /// </summary>
        internal const string BTN_TRANSLATE_SHAPE = "CONTEXT_MENU_BTN_TRANSLATE_SHAPE";
        internal const string MENU_SEPARATOR_TRANSLATE_SHAPE = "CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_SHAPE";
        internal const string BTN_MAIN_LANGUAGE_SHAPE = "CONTEXT_MENU_BTN_MAIN_LANGUAGE_SHAPE";
        /// <summary>
        /// Separator placed just before the data-security entry at the end of the shape AI submenu.
        /// </summary>
        internal const string MENU_SEPARATOR_AI_ASSISTANT_SHAPE = "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_SHAPE";
        internal const string BTN_AI_DATA_SECURITY_POLICY_SHAPE = "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_SHAPE";

        /// <summary>
        /// Constants for the ContextMenu when you right click on a TextEdit object
        /// </summary>
        internal const string BTN_INSERT_VALUE_FROM_LINKED_EXCEL_CELL = "CONTEXT_MENU_BTN_INSERT_VALUE_FROM_LINKED_EXCEL_CELL";
        /// <summary>
        /// Mirrors the shape AI ids one for one with a _TEXT_EDIT suffix; the text-edit builder
        /// references each constant in this group by name.
        /// </summary>
        internal const string BTN_AI_ASSISTANT_TEXT_EDIT = "CONTEXT_MENU_BTN_AI_ASSISTANT_TEXT_EDIT";
        internal const string BTN_REPHRASE_TEXT_EDIT = "CONTEXT_MENU_BTN_REPHRASE_TEXT_EDIT";
        internal const string BTN_FIX_SPELLING_AND_GRAMMAR_TEXT_EDIT = "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_TEXT_EDIT";
        internal const string BTN_SHORTEN_TEXT_EDIT = "CONTEXT_MENU_BTN_SHORTEN_TEXT_EDIT";
        internal const string BTN_EXPAND_TEXT_EDIT = "CONTEXT_MENU_BTN_EXPAND_TEXT_EDIT";
        internal const string BTN_CHANGE_TONE_TEXT_EDIT = "CONTEXT_MENU_BTN_CHANGE_TONE_TEXT_EDIT";
        internal const string BTN_MORE_PROFESSIONAL_TONE_TEXT_EDIT = "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_TEXT_EDIT";
        internal const string BTN_MORE_FRIENDLY_TONE_TEXT_EDIT = "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_TEXT_EDIT";
        internal const string BTN_MORE_DIPLOMATIC_TONE_TEXT_EDIT = "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_TEXT_EDIT";
        internal const string BTN_MORE_NEUTRAL_TONE_TEXT_EDIT = "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_TEXT_EDIT";
        internal const string BTN_MORE_STORY_DRIVEN_TONE_TEXT_EDIT = "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_TEXT_EDIT";
        /// <summary>
        /// Its submenu also receives per-language ids built from the literal prefix
        /// "CONTEXT_MENU_TRANSLATE_TEXT_EDIT." plus the language Id, and those ids have no constant
        /// here.
        /// </summary>
        internal const string BTN_TRANSLATE_TEXT_EDIT = "CONTEXT_MENU_BTN_TRANSLATE_TEXT_EDIT";
        internal const string MENU_SEPARATOR_TRANSLATE_TEXT_EDIT = "CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_TEXT_EDIT";
        internal const string BTN_MAIN_LANGUAGE_TEXT_EDIT = "CONTEXT_MENU_BTN_MAIN_LANGUAGE_TEXT_EDIT";
        internal const string MENU_SEPARATOR_AI_ASSISTANT_TEXT_EDIT = "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_TEXT_EDIT";
        internal const string BTN_AI_DATA_SECURITY_POLICY_TEXT_EDIT = "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_TEXT_EDIT";

        /// <summary>
        /// Constants for the ContextMenu when you right click on a table object 
        /// </summary>
        internal const string BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL = "CONTEXT_MENU_BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL";
    }
}
