/*
 * Shared static store for a chart's graph size, its plot area's outer and inner position and size,
 * and a CanPaste flag; values stay set between callers until overwritten, since nothing here
 * resets them.
 */
namespace SydaRel.Model
{
    class CopyChartDimensionsInformations
    {
        internal static float GraphHeight { get; set; }
        internal static float GraphWidth { get; set; }

        internal static double PlotAreaTop { get; set; }
        internal static double PlotAreaLeft { get; set; }
        internal static double PlotAreaHeight { get; set; }
        internal static double PlotAreaWidth { get; set; }

        internal static double PlotAreaInsideHeight { get; set; }
        internal static double PlotAreaInsideWidth { get; set; }
        internal static double PlotAreaInsideTop { get; set; }
        internal static double PlotAreaInsideLeft { get; set; }

        internal static bool CanPaste { get; set; }
    }
}
