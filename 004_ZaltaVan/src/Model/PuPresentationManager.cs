using System;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model
{
    /// <summary>
    /// The PowerPoint counterpart of PuWorkbookManager and PuDocumentManager.
    /// </summary>
    public class PuPresentationManager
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
