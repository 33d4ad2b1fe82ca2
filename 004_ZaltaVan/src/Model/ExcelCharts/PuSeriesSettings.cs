/*
 * Holds per-series label formatting and colours. ChartManager.GetSeriesSettings keys these by
 * Name, so names should be unique.
 */
using PuCommon.Model.Coloring;
using ZaltaVan.Model;

namespace ZaltaVan.Model.ExcelCharts
{
    public class PuSeriesSettings
    {
        public string Name { get; set; }
        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
        public float LabelSize { get; set; }
        public PuColor FillColor { get; set; }
        public PuColor LabelColor { get; set; }

        public PuSeriesSettings()
        {
        }
    }
}
