/*
 * Style of one series: name, bold and italic flags, label size, and fill and label colors as
 * PuColor values.
 */
using PuCommon.Model;
using ZaltaVan.Model;

namespace ZalbeVik.Model.Charts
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
