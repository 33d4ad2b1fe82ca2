/*
 * Wraps a Word chart point as an IOfficePoint. Left, Top, Width and Height are read straight from
 * the COM point. The data label wrapper is built once, in the constructor. Delete calls SaveState
 * on the undo service before removing the point.
 */
using ZaltaVan.Model.Interfaces.Services;

namespace CalreNix.Model.COM
{

    /// <summary>
    /// WORD Point for COM
    /// </summary>
    internal class WordPoint : ZaltaVan.Model.COM.IOfficePoint
    {
        private readonly Microsoft.Office.Interop.Word.Point _point;
        private readonly IOfficeUndoService _undoService;
        private readonly WordDataLabel _dataLabel;

        public WordPoint(Microsoft.Office.Interop.Word.Point point, IOfficeUndoService undoService)
        {
            _point = point;
            _undoService = undoService;
            // HasDataLabel is checked only at construction. A label added or removed later does
            // not change what DataLabel returns.
            if (point.HasDataLabel)
            {
                _dataLabel = new WordDataLabel(point.DataLabel, undoService);
            }
        }

        public double Left
        {
            get
            {
                return _point.Left;
            }
        }

        public double Top
        {
            get
            {
                return _point.Top;
            }
        }

        public double Width
        {
            get
            {
                return _point.Width;
            }
        }

        public double Height
        {
            get
            {
                return _point.Height;
            }
        }

        public ZaltaVan.Model.COM.IOfficeDataLabel DataLabel
        {
            get
            {
                // Returns null when the point had no data label at construction time.
                return _dataLabel;
            }
        }

        public void Delete()
        {
            // The state is saved before the point is deleted, so the saved state still contains
            // the point.
            _undoService.SaveState();
            _point.Delete();
        }
    }
}
