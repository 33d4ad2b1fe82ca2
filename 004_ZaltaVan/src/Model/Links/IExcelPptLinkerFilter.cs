using System.Collections.Generic;

namespace ZaltaVan.Model.Links
{
    /// <summary>
    /// Asks which match to use when several are possible; the selection is only meaningful unless
    /// the result is Cancel.
    /// </summary>
    public interface IExcelPptLinkerFilter
    {
        ExcelPptLinkerFilterResult TryFilterShapesLinkers(IEnumerable<ExcelLinkerAndShape> linkersAndShapes, out ExcelLinkerAndShape selectedLinkerAndShape);
        ExcelPptLinkerFilterResult TryFilterRangesLinkers(IExcelPptLinkerAction linkerAction, IEnumerable<ExcelRangeLinkData> possibleRangeLinks, out ExcelRangeLinkData selectedRangeLink);
    }
}
