/*
 * Chooses one candidate when several match a link: a linker and shape pair, an Excel name, or a
 * range link, each handed back through an out parameter.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Links;

namespace ZaltaVan.Model.Interfaces
{
    public interface IExcelPptLinkerFilter
    {
        ExcelPptLinkerFilterResult TryFilterShapesLinkers(IEnumerable<ExcelLinkerAndShape> linkersAndShapes,
            out ExcelLinkerAndShape selectedLinkerAndShape);

        /// <summary>
        /// Unlike the other two, returns a bool and reports through shouldContinue whether the
        /// caller should go on.
        /// </summary>
        bool TryFilterExcelNames(IWorkbookExcel workbook, IExcelPptLinkerAction linkerAction,
            IEnumerable<ExcelName> excelNames,
            out ExcelName selectedExcelName, out bool shouldContinue);

        ExcelPptLinkerFilterResult TryFilterRangesLinkers(IExcelPptLinkerAction linkerAction,
            IEnumerable<ExcelRangeLinkData> possibleRangeLinks, out ExcelRangeLinkData selectedRangeLink);
    }
}
