/*
 * Data holder pairing an Excel chart series with its fill and label colors. ToString returns the
 * series name for list display.
 */
using ZaltaVan.Model.Serialization.Charts;
using ZaltaVan.ViewModels.Colors;

namespace ZaltaVan.ViewModels.Library.Charts
{
    public class PuExcelSeriesViewModel
    {
        public PuExcelSeriesViewModel()
        {

        }

        public PuExcelChartSeries ExcelChartSeries { get; set; }
        public PuColorViewModel FillColor { get; set; }
        public PuColorViewModel LabelColor { get; set; }

        public override string ToString()
        {
            return ExcelChartSeries.Name;
        }
    }
}
