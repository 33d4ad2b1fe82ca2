/*
 * Wraps a Word chart data label as an IOfficeDataLabel. Each getter reads straight from the COM
 * label. Each setter first calls SaveState on the undo service and only then writes the new value.
 */
using ZaltaVan.Model.Interfaces.Services;

namespace CalreNix.Model.COM
{

    /// <summary>
    /// WORD DataLabel for COM
    /// </summary>
    internal class WordDataLabel : ZaltaVan.Model.COM.IOfficeDataLabel
    {
        private readonly Microsoft.Office.Interop.Word.DataLabel _dataLabel;
        private readonly IOfficeUndoService _undoService;

        public WordDataLabel(Microsoft.Office.Interop.Word.DataLabel dataLabel, IOfficeUndoService undoService)
        {
            _dataLabel = dataLabel;
            _undoService = undoService;
        }

        public bool ShowSeriesName
        {
            get
            {
                return _dataLabel.ShowSeriesName;
            }
            set
            {
                // SaveState runs before the assignment so that the saved state holds the old
                // value; reversing the order would save the new one.
                _undoService.SaveState();
                _dataLabel.ShowSeriesName = value;
            }
        }

        /// <inheritdoc/>
        public float TextTransparency
        {
            get
            {
                // Transparency is reached through the label's Format, TextFrame2, TextRange, Font
                // and Fill objects.
                return _dataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency;
            }
            set
            {
                _undoService.SaveState();
                _dataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency = value;
            }
        }
    }
}
