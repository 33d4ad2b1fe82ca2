/*
 * Picks one candidate among shape linkers, Excel names or range links, handing the pick back
 * through an out parameter.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Links
{
    public interface IExcelPptLinkerFilter
    {
        ExcelPptLinkerFilterResult TryFilterShapesLinkers(IEnumerable<ExcelLinkerAndShape> linkersAndShapes, out ExcelLinkerAndShape selectedLinkerAndShape);
        /// <summary>
        /// Unlike the other two, this returns a bool plus a separate shouldContinue flag instead of
        /// ExcelPptLinkerFilterResult.
        /// </summary>
        bool TryFilterExcelNames(IWorkbookExcel workbook, IExcelPptLinkerAction linkerAction,
            IEnumerable<ExcelName> excelNames,
            out ExcelName selectedExcelName, out bool shouldContinue);
        ExcelPptLinkerFilterResult TryFilterRangesLinkers(IExcelPptLinkerAction linkerAction, IEnumerable<ExcelRangeLinkData> possibleRangeLinks, out ExcelRangeLinkData selectedRangeLink);
    }
}
