/*
 * Declares one operation that inserts a named chart into an open spreadsheet package, placed by
 * the given graphic frame information.
 */
using DocumentFormat.OpenXml.Packaging;
using JetBrains.Annotations;

namespace ZaltaVan.Model.OpenXml
{
    [PublicAPI]
    public interface IOpenXmlExcelChartInserter
    {
        [PublicAPI]
        void InsertChartToExcelSpreadsheet(SpreadsheetDocument document, string chartName, GraphicFrameInformation graphicFrameInformation);
    }
}
