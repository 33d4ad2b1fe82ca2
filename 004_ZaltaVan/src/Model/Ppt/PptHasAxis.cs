using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace ZaltaVan.Model.Ppt;

/// <summary>
/// Passes the two indexes through to the chart's HasAxis unchanged.
/// </summary>
public class PptHasAxis(Chart chart)
{
    public object this[object index1, object index2] => chart.HasAxis[ index1, index2 ];
}
