/*
 * Exposes one table cell's shape as an IMinimalShape, so code written for shapes can read and
 * change its fill and walk its text runs. Every member goes back to _cell.Shape on each access, so
 * nothing is cached. The fill setters call SaveState on the undo service before they write. Text
 * is offered both through the older TextFrame ranges and through the TextFrame2 ranges.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model;
using ZaltaVan.Model;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// The shape of one table cell, with the fill and text members the colour cleaners and the
    /// link checks read; changes record an undo state first.
    /// </summary>
    public class PptCellShape : IMinimalShape
    {
        private readonly Cell _cell;
        private readonly IOfficeUndoService _undoService;

        public PptCellShape(Cell cell, IOfficeUndoService undoService)
        {
            _cell = cell;
            _undoService = undoService;
        }

        public Microsoft.Office.Interop.PowerPoint.Shape InteropShape => _cell.Shape;

        public MsoTriState FillVisible
        {
            get => _cell.Shape.Fill.Visible;
            set
            {
                _undoService.SaveState();
                _cell.Shape.Fill.Visible = value;
            }
        }

        public PuColor FillForeColor
        {
            // The getter reads RGB with no check; CanGetFillForeColorRgb is the separate test for
            // that.
            get => new PuColor(_cell.Shape.Fill.ForeColor.RGB);
            set
            {
                _undoService.SaveState();
                _cell.Shape.Fill.ForeColor.SetColor(value);
            }
        }

        public bool CanGetFillForeColorRgb() => _cell.Shape.Fill.ForeColor.CanGetRgb();

        public bool HasFill() => _cell.Shape.HasFill();

        public bool HasText() => _cell.Shape.HasText();

        /// <summary>
        /// With both defaults at -1, Office returns every run of the text.
        /// </summary>
        public TextRange2 Runs2(int startIndex = -1, int endIndex = -1) => _cell.Shape.TextFrame2.TextRange.get_Runs(startIndex, endIndex);

        /// <summary>
        /// Asks for all runs on each read, so the count follows any edit made since the last read.
        /// </summary>
        public int Runs2Count => _cell.Shape.TextFrame2.TextRange.get_Runs(-1, -1).Count;

        /// <summary>
        /// The runs from the 1-based start, as a wrapper.
        /// </summary>
        public PptTextRange2 GetTextRange2Runs(int start, int length) => new PptTextRange2(_cell.Shape.TextFrame2.TextRange.get_Runs(start, length));

        public Microsoft.Office.Interop.PowerPoint.TextRange Runs(int startIndex = -1, int endIndex = -1) => _cell.Shape.TextFrame.TextRange.Runs(startIndex, endIndex);

        /// <summary>
        /// Builds a new wrapper on each read, and it carries the undo service so its changes can be
        /// undone too.
        /// </summary>
        public PptTextRange TextRange => new PptTextRange(_cell.Shape.TextFrame.TextRange, _undoService);
    }
}
