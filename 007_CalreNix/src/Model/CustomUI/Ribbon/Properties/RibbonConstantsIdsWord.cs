/*
 * Holds compile-time string identifiers for one help group, a split button with its default button
 * and menu, further buttons, and insert and file groups.
 */
namespace CalreNix.Model.CustomUI.Ribbon.Properties
{
    /// <summary>
    /// Being const, each value is copied into its callers at compile time, so changing one requires
    /// rebuilding every user in this assembly.
    /// </summary>
    internal static class RibbonConstantsIdsWord
    {
        // GROUPS
        internal const string GROUP_HELP = "groupHelp";

        // BUTTONS
        internal const string SPLIT_BUTTON_COMMAND_CENTER = "splitButtonCommandCenter";
        internal const string BTN_DEFAULT_COMMAND_CENTER = "btnDefaultCommandCenter";
        internal const string MENU_COMMAND_CENTER = "menuCommandCenter";
        internal const string BTN_COMMAND_CENTER = "btnCommandCenter";
        internal const string BTN_WORD_SHORTCUTS = "btnWordShortcuts";
        internal const string GROUP_INSERT = "groupInsert";
        internal const string BTN_INSERT_WORD_TEMPLATES = "btnInsertWordTemplates";
        internal const string GROUP_FILE = "groupFile";
        internal const string BTN_FILE_SEND_AS_ATTACHMENT = "btnFileSendAsAttachment";
    }
}
