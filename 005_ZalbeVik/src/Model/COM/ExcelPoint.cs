/*
 * Wraps one point of an Excel chart series, giving its position and size on the chart, its data
 * label and a way to delete it.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.COM;

namespace ZalbeVik.Model.COM
{
    internal class ExcelPoint : IOfficePoint
    {
        private readonly global::Microsoft.Office.Interop.Excel.Point _point;
        private readonly ExcelDataLabel _dataLabel;

        public ExcelPoint(global::Microsoft.Office.Interop.Excel.Point point)
        {
            _point = point;
            // The label wrapper is made only once, at construction. If the point had no data label
            // then, DataLabel stays null for the life of this wrapper, even if a label is added
            // later.
            if (point.HasDataLabel)
            {
                _dataLabel = new ExcelDataLabel(point.DataLabel);
            }
        }

        public double Left => _point.Left;

        public double Top => _point.Top;

        public double Width => _point.Width;

        public double Height => _point.Height;

        public IOfficeDataLabel DataLabel => _dataLabel;

        public void Delete()
        {
            _point.Delete();
        }
    }
}
