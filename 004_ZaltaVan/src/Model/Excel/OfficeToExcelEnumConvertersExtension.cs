/*
 * Translates an Aspose.Cells chart type into the Excel interop XlChartType value, so that a chart
 * type read through Aspose.Cells can be applied to a chart driven through COM interop. The single
 * extension method is a pure lookup: one switch with a case for each supported Aspose member, each
 * returning directly, with no state kept between calls. Most cases pair a member with the
 * XlChartType of matching shape and stacking. A few send several Aspose members to one Excel type,
 * eight return numeric values cast to the enum, and any other value throws.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Office.Interop.Excel;

namespace ZaltaVan.Model.Excel
{
    /// <summary>
    /// Static holder, so the conversion can be written as chartType.ToExcelEnum() on any Aspose
    /// ChartType value.
    /// </summary>
    public static class OfficeToExcelEnumConvertersExtension
    {
        [SuppressMessage("ReSharper", "BadControlBracesIndent")]
        public static XlChartType ToExcelEnum(this global::Aspose.Cells.Charts.ChartType chartType)
        {
            // Each case returns at once, so there is no fall-through and the order of the cases
            // does not change the result; a new mapping needs only one more case line above the
            // default.
            switch (chartType)
            {
                case global::Aspose.Cells.Charts.ChartType.Area: return XlChartType.xlArea;
                case global::Aspose.Cells.Charts.ChartType.AreaStacked: return XlChartType.xlAreaStacked;
                case global::Aspose.Cells.Charts.ChartType.AreaStacked100: return XlChartType.xlAreaStacked100;
                case global::Aspose.Cells.Charts.ChartType.Area3D: return XlChartType.xl3DArea;
                case global::Aspose.Cells.Charts.ChartType.AreaStacked3D: return XlChartType.xl3DAreaStacked;
                case global::Aspose.Cells.Charts.ChartType.AreaStacked1003D: return XlChartType.xl3DAreaStacked100;
                // The plain Aspose Bar and Column types map to the clustered Excel variants
                // (xlBarClustered, xlColumnClustered), while the stacked and 100% stacked forms
                // keep their own members.
                case global::Aspose.Cells.Charts.ChartType.Bar: return XlChartType.xlBarClustered;
                case global::Aspose.Cells.Charts.ChartType.BarStacked: return XlChartType.xlBarStacked;
                case global::Aspose.Cells.Charts.ChartType.BarStacked100: return XlChartType.xlBarStacked100;
                // Bar3DCircle goes to xl3DBarClustered, the clustered 3-D bar.
                case global::Aspose.Cells.Charts.ChartType.Bar3DCircle: return XlChartType.xl3DBarClustered;
                case global::Aspose.Cells.Charts.ChartType.BarStacked3D: return XlChartType.xl3DBarStacked;
                case global::Aspose.Cells.Charts.ChartType.BarStacked3D100: return XlChartType.xl3DBarStacked100;
                case global::Aspose.Cells.Charts.ChartType.Bubble: return XlChartType.xlBubble;
                // Bubble3D maps to xlBubble3DEffect, the bubble with a 3-D look.
                case global::Aspose.Cells.Charts.ChartType.Bubble3D: return XlChartType.xlBubble3DEffect;
                case global::Aspose.Cells.Charts.ChartType.Column: return XlChartType.xlColumnClustered;
                case global::Aspose.Cells.Charts.ChartType.ColumnStacked: return XlChartType.xlColumnStacked;
                case global::Aspose.Cells.Charts.ChartType.ColumnStacked100: return XlChartType.xlColumnStacked100;
                case global::Aspose.Cells.Charts.ChartType.Column3D: return XlChartType.xl3DColumn;
                // Column3DCircle, ConeColumn3D, CylinderColumn3D and PyramidColumn3D all return
                // xl3DColumnClustered. The mapping is therefore many-to-one: the Excel value alone
                // cannot tell these four Aspose types apart.
                case global::Aspose.Cells.Charts.ChartType.Column3DCircle: return XlChartType.xl3DColumnClustered;
                case global::Aspose.Cells.Charts.ChartType.ColumnStacked3D: return XlChartType.xl3DColumnStacked;
                case global::Aspose.Cells.Charts.ChartType.ColumnStacked1003D: return XlChartType.xl3DColumnStacked100;
                case global::Aspose.Cells.Charts.ChartType.ConeColumn: return XlChartType.xlConeCol;
                case global::Aspose.Cells.Charts.ChartType.ConeColumnStacked: return XlChartType.xlConeColStacked;
                case global::Aspose.Cells.Charts.ChartType.ConeColumnStacked100: return XlChartType.xlConeColStacked100;
                case global::Aspose.Cells.Charts.ChartType.ConeBar: return XlChartType.xlConeBarClustered;
                case global::Aspose.Cells.Charts.ChartType.ConeBarStacked: return XlChartType.xlConeBarStacked;
                case global::Aspose.Cells.Charts.ChartType.ConeBarStacked100: return XlChartType.xlConeBarStacked100;
                // Unlike the other cone cases, the 3-D cone column returns the generic clustered
                // 3-D column rather than an xlCone member, so the cone shape is not carried into
                // the result; the cylinder and pyramid 3-D cases below do the same.
                case global::Aspose.Cells.Charts.ChartType.ConeColumn3D: return XlChartType.xl3DColumnClustered;
                case global::Aspose.Cells.Charts.ChartType.CylinderColumn: return XlChartType.xlCylinderCol;
                case global::Aspose.Cells.Charts.ChartType.CylinderColumnStacked: return XlChartType.xlCylinderColStacked;
                case global::Aspose.Cells.Charts.ChartType.CylinderColumnStacked100: return XlChartType.xlCylinderColStacked100;
                case global::Aspose.Cells.Charts.ChartType.CylinderBar: return XlChartType.xlCylinderBarClustered;
                case global::Aspose.Cells.Charts.ChartType.CylinderBarStacked: return XlChartType.xlCylinderBarStacked;
                case global::Aspose.Cells.Charts.ChartType.CylinderBarStacked100: return XlChartType.xlCylinderBarStacked100;
                case global::Aspose.Cells.Charts.ChartType.CylinderColumn3D: return XlChartType.xl3DColumnClustered;
                case global::Aspose.Cells.Charts.ChartType.Doughnut: return XlChartType.xlDoughnut;
                case global::Aspose.Cells.Charts.ChartType.DoughnutExploded: return XlChartType.xlDoughnutExploded;
                case global::Aspose.Cells.Charts.ChartType.Line: return XlChartType.xlLine;
                case global::Aspose.Cells.Charts.ChartType.LineStacked: return XlChartType.xlLineStacked;
                case global::Aspose.Cells.Charts.ChartType.LineStacked100: return XlChartType.xlLineStacked100;
                case global::Aspose.Cells.Charts.ChartType.LineWithMarkers: return XlChartType.xlLineMarkers;
                case global::Aspose.Cells.Charts.ChartType.LineWithMarkersStacked: return XlChartType.xlLineMarkersStacked;
                case global::Aspose.Cells.Charts.ChartType.LineWithMarkersStacked100: return XlChartType.xlLineMarkersStacked100;
                case global::Aspose.Cells.Charts.ChartType.Line3D: return XlChartType.xl3DLine;
                case global::Aspose.Cells.Charts.ChartType.Pie: return XlChartType.xlPie;
                case global::Aspose.Cells.Charts.ChartType.Pie3D: return XlChartType.xl3DPie;
                case global::Aspose.Cells.Charts.ChartType.PieOfPie: return XlChartType.xlPieOfPie;
                case global::Aspose.Cells.Charts.ChartType.PieExploded: return XlChartType.xlPieExploded;
                case global::Aspose.Cells.Charts.ChartType.PieExploded3D: return XlChartType.xl3DPieExploded;
                case global::Aspose.Cells.Charts.ChartType.BarOfPie: return XlChartType.xlBarOfPie;
                case global::Aspose.Cells.Charts.ChartType.PyramidColumn: return XlChartType.xlPyramidCol;
                case global::Aspose.Cells.Charts.ChartType.PyramidColumnStacked: return XlChartType.xlPyramidColStacked;
                case global::Aspose.Cells.Charts.ChartType.PyramidColumnStacked100: return XlChartType.xlPyramidColStacked100;
                case global::Aspose.Cells.Charts.ChartType.PyramidBar: return XlChartType.xlPyramidBarClustered;
                case global::Aspose.Cells.Charts.ChartType.PyramidBarStacked: return XlChartType.xlPyramidBarStacked;
                case global::Aspose.Cells.Charts.ChartType.PyramidBarStacked100: return XlChartType.xlPyramidBarStacked100;
                case global::Aspose.Cells.Charts.ChartType.PyramidColumn3D: return XlChartType.xl3DColumnClustered;
                case global::Aspose.Cells.Charts.ChartType.Radar: return XlChartType.xlRadar;
                case global::Aspose.Cells.Charts.ChartType.RadarWithMarkers: return XlChartType.xlRadarMarkers;
                case global::Aspose.Cells.Charts.ChartType.RadarFilled: return XlChartType.xlRadarFilled;
                // Plain Scatter maps to xlXYScatter, which has markers only. The "with lines" and
                // "smoothed" Aspose names match the Lines and Smooth suffixes, and "without
                // marker" matches NoMarkers.
                case global::Aspose.Cells.Charts.ChartType.Scatter: return XlChartType.xlXYScatter;
                case global::Aspose.Cells.Charts.ChartType.ScatterWithSmoothedLines: return XlChartType.xlXYScatterSmooth;
                case global::Aspose.Cells.Charts.ChartType.ScatterWithSmoothedLinesWithoutMarker: return XlChartType.xlXYScatterSmoothNoMarkers;
                case global::Aspose.Cells.Charts.ChartType.ScatterWithLines: return XlChartType.xlXYScatterLines;
                case global::Aspose.Cells.Charts.ChartType.ScatterWithLinesWithoutMarker: return XlChartType.xlXYScatterLinesNoMarkers;
                // The stock cases follow the letter order of the Excel names: HLC for
                // high-low-close, with O for open and V for volume put in front, as in
                // StockVolumeOpenHighLowClose to xlStockVOHLC.
                case global::Aspose.Cells.Charts.ChartType.StockHighLowClose: return XlChartType.xlStockHLC;
                case global::Aspose.Cells.Charts.ChartType.StockOpenHighLowClose: return XlChartType.xlStockOHLC;
                case global::Aspose.Cells.Charts.ChartType.StockVolumeHighLowClose: return XlChartType.xlStockVHLC;
                case global::Aspose.Cells.Charts.ChartType.StockVolumeOpenHighLowClose: return XlChartType.xlStockVOHLC;
                // SurfaceContour maps to the top-view surface xlSurfaceTopView, and
                // SurfaceContourWired maps to xlSurfaceTopViewWireframe.
                case global::Aspose.Cells.Charts.ChartType.Surface: return XlChartType.xlSurface;
                case global::Aspose.Cells.Charts.ChartType.SurfaceWired: return XlChartType.xlSurfaceWireframe;
                case global::Aspose.Cells.Charts.ChartType.SurfaceContour : return XlChartType.xlSurfaceTopView;
                case global::Aspose.Cells.Charts.ChartType.SurfaceContourWired : return XlChartType.xlSurfaceTopViewWireframe;
                // For the eight row-in-front and column-in-front surface variants, raw integers
                // are cast to the enum instead of naming XlChartType members. A C# enum cast
                // accepts any underlying int without a range check, so each number passes
                // unchanged to whatever consumes the result and must be kept exactly as written.
                // The order of these eight cases is not numeric, which does not matter inside a
                // switch.
                case global::Aspose.Cells.Charts.ChartType.SurfaceRowInFrontWired: return (XlChartType)121;
                case global::Aspose.Cells.Charts.ChartType.SurfaceRowInFrontContourWired: return (XlChartType)123;
                case global::Aspose.Cells.Charts.ChartType.SurfaceRowInFrontContour: return (XlChartType)120;
                case global::Aspose.Cells.Charts.ChartType.SurfaceRowInFront: return (XlChartType)122;
                case global::Aspose.Cells.Charts.ChartType.SurfaceColumnInFrontWired: return (XlChartType)117;
                case global::Aspose.Cells.Charts.ChartType.SurfaceColumnInFrontContourWired: return (XlChartType)119;
                case global::Aspose.Cells.Charts.ChartType.SurfaceColumnInFrontContour: return (XlChartType)118;
                case global::Aspose.Cells.Charts.ChartType.SurfaceColumnInFront: return (XlChartType)140;
                // Any Aspose member without a case, or an integer cast to ChartType outside the
                // listed members, throws ArgumentOutOfRangeException carrying the offending value
                // instead of falling back to a default chart type. Callers that may meet such
                // types must catch the exception or check the value first.
                default: throw new System.ArgumentOutOfRangeException(nameof(chartType), chartType, null);
            }
        }
    }
}
