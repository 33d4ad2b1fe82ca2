using System;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model
{
    /// <summary>
    /// File tasks on open presentations, as PuWorkbookManager does them for workbooks.
    /// </summary>
    public static class PuPresentationManager
    {
        /// <summary>
        /// Brings the presentation's first window to the foreground, then activates it.
        /// </summary>
        public static void Activate(IPresentationPpt presentation)
        {
            if (!presentation.HasDocumentWindow()) return;
            PuCommon.Model.Helpers.Helper.SetForegroundWindow(new IntPtr(presentation.GetDocumentWindowHandle()));
            presentation.ActivateDocumentWindow();
        }
    }
}
