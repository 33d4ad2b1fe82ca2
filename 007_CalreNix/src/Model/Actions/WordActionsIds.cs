/*
 * Holds string identifiers for two Word-specific actions.
 */
namespace CalreNix.Model.Actions
{
    internal class WordActionsIds
    {
        public const string OPEN_WORD_SHORTCUTS = "help.shortcuts";
        public const string SEND_DOCUMENT_BY_EMAIL = "document.send";
    }
}
