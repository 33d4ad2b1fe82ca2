/*
 * Each constant pairs a control id, taken from RibbonConstantsIdsWord so the id is defined in one
 * place, with the file name of its image. Because these are const, their values are compiled into
 * the code that uses them.
 */
namespace CalreNix.Model.CustomUI.Ribbon.Properties
{
    /// <summary>
    /// The ribbon's control ids (those of RibbonConstantsIdsWord) and their images, the same
    /// images the Excel add-in's ribbon shows for the same groups and buttons.
    /// </summary>
    internal static class RibbonId
    {
        internal const string GROUP_HELP = RibbonConstantsIdsWord.GROUP_HELP;
        internal const string GROUP_HELP_IMAGE = "information_41x41.png";
        internal const string SPLIT_BUTTON_COMMAND_CENTER = RibbonConstantsIdsWord.SPLIT_BUTTON_COMMAND_CENTER;
        internal const string MENU_COMMAND_CENTER = RibbonConstantsIdsWord.MENU_COMMAND_CENTER;
        /// <summary>
        /// The image constant for this button is BTN_KEYBOARD_SHORTCUTS_IMAGE, not a name built
        /// from BTN_WORD_SHORTCUTS. The split button and the menu above have no image constant.
        /// </summary>
        internal const string BTN_WORD_SHORTCUTS = RibbonConstantsIdsWord.BTN_WORD_SHORTCUTS;
        internal const string BTN_KEYBOARD_SHORTCUTS_IMAGE = "help_keyboard_shortcuts_45x40.png";
        internal const string GROUP_INSERT = RibbonConstantsIdsWord.GROUP_INSERT;
        internal const string GROUP_INSERT_IMAGE = "shapes_insert_gallery_32x32.png";
        internal const string BTN_INSERT_WORD_TEMPLATES = RibbonConstantsIdsWord.BTN_INSERT_WORD_TEMPLATES;
        internal const string BTN_INSERT_WORD_TEMPLATES_IMAGE = "library_83x77.png";
        internal const string GROUP_FILE = RibbonConstantsIdsWord.GROUP_FILE;
        internal const string GROUP_FILE_IMAGE = "contact_us_40x40.png";
        internal const string BTN_FILE_SEND_AS_ATTACHMENT = RibbonConstantsIdsWord.BTN_FILE_SEND_AS_ATTACHMENT;
        /// <summary>
        /// Uses the same file as GROUP_FILE_IMAGE.
        /// </summary>
        internal const string BTN_FILE_SEND_AS_ATTACHMENT_IMAGE = "contact_us_40x40.png";
    }
}
