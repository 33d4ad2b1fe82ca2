using ZaltaVan.Model.Actions;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Ids of the Office commands and keys that have a default shortcut in the keys providers. An
    /// Office command keeps its own name (<see cref="MsoCommandsIds"/>).
    /// </summary>
    public static class MsoActionIds
    {
        public const string KeyBold = MsoCommandsIds.BOLD;
        public const string KeyItalic = MsoCommandsIds.ITALIC;
        public const string KeyUnderline = MsoCommandsIds.UNDERLINE;
        public const string KeyCopy = MsoCommandsIds.COPY;
        public const string KeyCut = MsoCommandsIds.CUT;
        public const string KeyPaste = MsoCommandsIds.PASTE;
        public const string KeyGoTo = MsoCommandsIds.GO_TO;
        public const string KeyGoToPrevious = "GoToPrevious";
        public const string KeySpellCheck = MsoCommandsIds.SPELLING;
        public const string KeyOpenCommandCenter = ActionsIds.COMMAND_CENTER;
        public const string KeyHighlightSpecialText = "HighlightSpecialText";
        public const string KeyOpenPowerUserTab = "OpenPowerUserTab";
        public const string KeyExpandAllSectionsPowerUserTab = "ExpandAllSectionsPowerUserTab";
        public const string KeyCollapseAllSectionsPowerUserTab = "CollapseAllSectionsPowerUserTab";
        public const string KeyTraverseTabs = "TraverseTabs";
        public const string KeyTraverseElementsOfTabHeader = "TraverseElementsOfTabHeader";
    }
}
