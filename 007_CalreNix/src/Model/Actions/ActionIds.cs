using ZaltaVan.Model.Actions;

namespace CalreNix.Model.Actions
{
    /// <summary>
    /// The action ids the Word ribbon's buttons ask the action provider for: the Word actions of
    /// WordActionsIds and the shared library action of ActionsIds.
    /// </summary>
    internal static class ActionIds
    {
        public const string PU_HELP_SHORTCUTS = WordActionsIds.OPEN_WORD_SHORTCUTS;
        public const string PU_FILE_SEND = WordActionsIds.SEND_DOCUMENT_BY_EMAIL;
        public const string PU_LIBRARY_TEMPLATES_OPEN_CENTER = ActionsIds.INSERT_TEMPLATES;
    }
}
