using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace ZaltaVan.Model.Ppt;

/// <summary>
/// Passes the two-index indexer through to the chart unchanged.
/// </summary>
public class PptHasAxis(Chart chart)
{
    public object this[object index1, object index2] => chart[ index1, index2 ];
}
