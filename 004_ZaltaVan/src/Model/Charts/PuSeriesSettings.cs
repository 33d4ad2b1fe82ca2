/*
 * Plain holder for one chart series' display options: its name, bold and italic label flags, label
 * size, fill color and label color.
 */
using ZaltaVan.Model.COM;
using PuCommon.Model;
using PuCommon.Model.Enums;

namespace ZaltaVan.Model.Charts
{
    public class PuSeriesSettings
    {
        public PuSeriesSettings()
        {
        }

        public string Name { get; set; }
        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
        public float LabelSize { get; set; }
        public PuColor FillColor { get; set; }
        public PuColor LabelColor { get; set; }
    }
}
