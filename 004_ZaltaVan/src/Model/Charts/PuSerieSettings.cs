/*
 * Holds display styling for one named chart series: text emphasis, label size and two PuColor
 * values for fill and label.
 */
using PuCommon.Model;

namespace ZaltaVan.Model.Charts
{
    public class PuSerieSettings
    {
        public string Name { get; set; }
        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
        public float LabelSize { get; set; }
        public PuColor FillColor { get; set; }
        public PuColor LabelColor { get; set; }
    }
}
