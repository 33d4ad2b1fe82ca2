/*
 * Removes one highlight, chosen by its zero-based position among the highlighted runs a traversal
 * meets.
 */
using Microsoft.Office.Core;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.Highlights
{
    /// <summary>
    /// Class used to remove highlights
    /// </summary>
    internal class PuRemoveHighlightsShapeAction : PuHighlightsShapeAction
    {
        private readonly CommandBars _commandBars;
        private readonly int _indexOfHighlight;

        private readonly INotificationManager _notificationManager;

        public PuRemoveHighlightsShapeAction(CommandBars commandBars, INotificationManager notificationManager, int indexOfHighlight)
        {
            _commandBars = commandBars;
            _notificationManager = notificationManager;
            _indexOfHighlight = indexOfHighlight;
        }

        protected override void ExecuteHighlight(PptTextRange2 textRange)
        {
            // HighlightsCount is the running ordinal before the increment. With index 1, the first
            // highlighted run (ordinal 0) is skipped and the second is cleared. The count ends at
            // the number of highlighted runs met, not the number removed.
            if (HighlightsCount == _indexOfHighlight)
                textRange.RemoveHighlight(_commandBars, _notificationManager);

            HighlightsCount++;
        }
    }
}
