using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt;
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

        /// <summary>
        /// The slides selected in the window; Office throws when nothing in the window can give them.
        /// </summary>
        public IPptSlideRange ActiveSlideRange => new PptSlideRange(_window.Selection.SlideRange, _undoService);

        /// <summary>
        /// The layout shown in the window's master view; null when the view shows no layout.
        /// </summary>
        public IViewSlide ActiveMaster => _window.View.Slide is CustomLayout layout ? new PptCustomLayout(layout, _undoService, null) : null;

        public PptSelection Selection => new PptSelection(_window.Selection, _undoService, null);

        public IPptSlide ActiveSlide2 => new PptSlide(ActiveSlide, _undoService);

        public PptPane ActivePane2 => new PptPane(_window.ActivePane);

        /// <summary>
        /// The slide in view, or a failure when the window shows none (a layout, a master).
        /// </summary>
        public PuCommon.Model.Pattern.Result<IPptSlide> GetActiveSlide() => _window.View.Slide is Slide slide
            ? PuCommon.Model.Pattern.Result.Success<IPptSlide>(new PptSlide(slide, _undoService))
            : PuCommon.Model.Pattern.Result.Failure<IPptSlide>();
    }
}
