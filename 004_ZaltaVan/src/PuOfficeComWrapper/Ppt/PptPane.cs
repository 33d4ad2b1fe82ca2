using Microsoft.Office.Interop.PowerPoint;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Wrapper of a document window's pane (DocumentWindowWrapper.ActivePane2).
    /// </summary>
    public class PptPane
    {
        private readonly Pane _pane;

        public PptPane(Pane pane)
        {
            _pane = pane;
        }

        /// <summary>
        /// True when the pane shows the slide master or its layouts.
        /// </summary>
        public bool IsInMasterView => _pane.ViewType == PpViewType.ppViewSlideMaster || _pane.ViewType == PpViewType.ppViewMasterThumbnails;
    }
}
