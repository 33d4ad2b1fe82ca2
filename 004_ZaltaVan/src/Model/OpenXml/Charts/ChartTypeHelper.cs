
/*
 * Turns a layout id string into a ChartType by switching first on the string's length and then,
 * for most lengths, on one character. A match is confirmed only by full equality with the string
 * returned by A.G.V for the given number. Anything unmatched, including null and empty input,
 * yields ChartType.Unknown. The only place the two public wrappers differ is the 15-character
 * branch.
 */
namespace ZaltaVan.Model.OpenXml.Charts
{
    /// <summary>
    /// Maps a chart layout id string to a chart type; the classic and extended entry points differ
    /// only for the 15-character id, which yields an extended clustered column or a classic
    /// clustered column.
    /// </summary>
    public static class ChartTypeHelper
    {
        public static ChartType GetClassicChartTypeFromLayoutId(string chartLayoutId)
        {
            return GetChartTypeFromLayoutId(chartLayoutId, false);
        }

        public static ChartType GetExtendedChartTypeFromLayoutId(string chartLayoutId)
        {
            return GetChartTypeFromLayoutId(chartLayoutId, true);
        }

        /// <summary>
        /// A single-entry switch on length keeps most lookups to one length test, one character
        /// test and at most one string comparison, instead of comparing against every known id.
        /// </summary>
        private static ChartType GetChartTypeFromLayoutId(string chartLayoutId, bool isExtendedChart)
        {
            ChartType result;

            // Null is handled before the switch because reading Length or indexing a null string
            // would throw.
            if (chartLayoutId == null)
            {
                result = ChartType.Unknown;
            }
            else
            {
                // Every character index read inside a case is below that case's fixed length,
                // which is 8 or more. An empty or short id therefore reaches default without
                // indexing out of range.
                switch (chartLayoutId.Length)
                {
                    case 8:
                        // The character test only picks a candidate; the when guard still compares
                        // the whole string. For example, an 8-character id starting with 'b' that
                        // differs from the expected string falls through to default and gives
                        // Unknown.
                        switch (chartLayoutId[0])
                        {
                            case 'b' when chartLayoutId == A.G.V(40916):
                                result = ChartType.BarChart;
                                break;
                            case 'p' when chartLayoutId == A.G.V(40933):
                                result = ChartType.PieChart;
                                break;
                            case 's' when chartLayoutId == A.G.V(40950):
                                result = ChartType.Sunburst;
                                break;
                            default:
                                result = ChartType.Unknown;
                                break;
                        }

                        break;
                    case 9:
                        switch (chartLayoutId[0])
                        {
                            case 'l' when chartLayoutId == A.G.V(40967):
                                result = ChartType.LineChart;
                                break;
                            case 'a' when chartLayoutId == A.G.V(40986):
                                result = ChartType.AreaChart;
                                break;
                            case 'w' when chartLayoutId == A.G.V(41005):
                                result = ChartType.Waterfall;
                                break;
                            case 'r' when chartLayoutId == A.G.V(41024):
                                result = ChartType.MapChart;
                                break;
                            default:
                                result = ChartType.Unknown;
                                break;
                        }

                        break;
                    case 10:
                        // For 10-character ids the third character (index 2) is the one tested,
                        // not the first, so each candidate is picked by that position.
                        switch (chartLayoutId[2])
                        {
                            case 'r' when chartLayoutId == A.G.V(41043):
                                result = ChartType.Bar3DChart;
                                break;
                            case 'o' when chartLayoutId == A.G.V(41064):
                                result = ChartType.StockChart;
                                break;
                            case 'd' when chartLayoutId == A.G.V(41085):
                                result = ChartType.RadarChart;
                                break;
                            case 'e' when chartLayoutId == A.G.V(41106):
                                result = ChartType.Pie3DChart;
                                break;
                            case 'P' when chartLayoutId == A.G.V(41127):
                                result = ChartType.OfPieChart;
                                break;
                            case 'x' when chartLayoutId == A.G.V(41148):
                                result = ChartType.BoxAndWhisker;
                                break;
                            default:
                                result = ChartType.Unknown;
                                break;
                        }

                        break;
                    case 11:
                        switch (chartLayoutId[0])
                        {
                            case 'l' when chartLayoutId == A.G.V(41169):
                                result = ChartType.Line3DChart;
                                break;
                            case 'a' when chartLayoutId == A.G.V(41192):
                                result = ChartType.Area3DChart;
                                break;
                            case 'b' when chartLayoutId == A.G.V(41215):
                                result = ChartType.BubbleChart;
                                break;
                            default:
                                result = ChartType.Unknown;
                                break;
                        }

                        break;
                    // Both 12-character candidates share this length, so they are told apart by
                    // the second character (index 1) before the full comparison.
                    case 12 when chartLayoutId[1] == 'c' && chartLayoutId == A.G.V(41238):
                        result = ChartType.ScatterChart;
                        break;
                    case 12 when chartLayoutId[1] == 'u' && chartLayoutId == A.G.V(41263):
                        result = ChartType.SurfaceChart;
                        break;
                    case 13 when chartLayoutId == A.G.V(41288):
                        result = ChartType.DoughnutChart;
                        break;
                    case 14 when chartLayoutId == A.G.V(41315):
                        result = ChartType.Surface3DChart;
                        break;
                    // Lengths 6, 7, 13 and 14 each have one candidate, so only the full comparison
                    // is needed and no character is pre-tested.
                    case 6 when chartLayoutId == A.G.V(41344):
                        result = ChartType.Funnel;
                        break;
                    // This is the only branch where isExtendedChart matters. The same id gives
                    // ExtendedChartClusterColumn from the extended entry point and ClusterColumn
                    // from the classic one.
                    case 15 when chartLayoutId == A.G.V(41357):
                        result = isExtendedChart ? ChartType.ExtendedChartClusterColumn : ChartType.ClusterColumn;
                        break;
                    case 7 when chartLayoutId == A.G.V(41388):
                        result = ChartType.Treemap;
                        break;
                    // Reached for any length with no case, such as 0 or 5, and for lengths whose
                    // guards all failed.
                    default:
                        result = ChartType.Unknown;
                        break;
                }
            }

            return result;
        }
    }
}
