/*
 * Holds the measurements of a chart and its plot area (outer and inside top, left, height and
 * width) and a paste flag, with no logic of its own, so callers set and read every value.
 */
namespace ZalbeVik.Model
{
    internal class CopyChartDimensionsInformation
    {
        internal double GraphHeight { get; set; }

        internal double GraphWidth { get; set; }

        internal double PlotAreaTop { get; set; }

        internal double PlotAreaLeft { get; set; }

        internal double PlotAreaHeight { get; set; }

        internal double PlotAreaWidth { get; set; }

        internal double PlotAreaInsideHeight { get; set; }

        internal double PlotAreaInsideWidth { get; set; }

        internal double PlotAreaInsideTop { get; set; }

        internal double PlotAreaInsideLeft { get; set; }

        internal bool CanPaste { get; set; }
    }
}
