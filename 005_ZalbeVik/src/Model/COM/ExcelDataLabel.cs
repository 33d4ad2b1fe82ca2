/*
 * Exposes one Excel data label through IOfficeDataLabel, covering whether it shows its series name
 * and the transparency of its text fill.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Charts.Enums;
using ZaltaVan.Model.Excel;

namespace ZalbeVik.Model.COM
{
    internal class ExcelDataLabel : ZaltaVan.Model.COM.IOfficeDataLabel
    {
        private readonly DataLabel _dataLabel;

        public ExcelDataLabel(DataLabel dataLabel)
        {
            _dataLabel = dataLabel;
        }

        public bool ShowSeriesName 
        { 
            get=> _dataLabel.ShowSeriesName; 
            set=>_dataLabel.ShowSeriesName = value;
        }

        public float TextTransparency
        {
            // Transparency is reached through the label's TextFrame2 font fill, so it applies to
            // the label's whole text range.
            get => _dataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency;
            set => _dataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency = value;
        }
    }
}
