using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Wrapper for a PowerPoint Design (a slide master with its layouts); without an undo service,
    /// changes through it save no undo state.
    /// </summary>
    public class PptDesign : IPptDesign
    {
        private readonly Design _design;
        private readonly IOfficeUndoService _undoService;
        private readonly IOfficeColorManager _colorManager;

        public PptDesign(Design design, IOfficeUndoService undoService = null, IOfficeColorManager colorManager = null)
        {
            _design = design;
            _undoService = undoService ?? UndoService.NoUndo;
            _colorManager = colorManager;
        }

        public Design InteropDesign => _design;

        public int Index => _design.Index;

        public IPptMaster SlideMaster => new PptMaster(_design.SlideMaster, _undoService, _colorManager);
    }
}
