using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.COM.Ppt
{
    /// <summary>
    /// The application's active document window (IApplicationPpt.ActiveWindow2); changes made
    /// through it record an undo state first.
    /// </summary>
    public class DocumentWindowWrapper
    {
        private readonly DocumentWindow _window;
        private readonly IOfficeUndoService _undoService;

        public DocumentWindowWrapper(DocumentWindow window, IOfficeUndoService undoService)
        {
            _window = window;
            _undoService = undoService;
        }

        public DocumentWindow InteropWindow => _window;

        /// <summary>
        /// The slide shown in the window's view.
        /// </summary>
        public Slide ActiveSlide => (Slide)_window.View.Slide;
    }
}
