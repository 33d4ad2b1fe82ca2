/*
 * Renders one cell range of an Aspose.Cells workbook to an EMF image file. The constructor
 * requires a non-null workbook. ExportRange sets the sheet's print area to the range and sizes a
 * custom paper to exactly the range's dimensions, then renders page 0 with a transparent
 * background. Both page-setup changes stay on the caller's workbook after the call. Failures are
 * logged and reported as false rather than thrown.
 */
using System;
using Aspose.Cells.Drawing;
using Aspose.Cells.Rendering;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Helpers;
using Range = Aspose.Cells.Range;
using Worksheet = Aspose.Cells.Worksheet;

namespace ZaltaVan.Model.Excel.Aspose
{
    public class AsposeToEmfImageWorkbookExporter : IWorkbookExporter
    {
        private readonly global::Aspose.Cells.Workbook _workbook;

        public AsposeToEmfImageWorkbookExporter(global::Aspose.Cells.Workbook workbook)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(workbook, nameof(workbook)));
            _workbook = workbook;
        }

        public string DefaultFileExtension => ".pec";


        public bool ExportRange(string destinationFile, string worksheetName, string rangeAddress)
        {
            try
            {
                // If the sheet name is unusable, the failure surfaces either here or on the next
                // line and ends in the catch below, which returns false.
                Worksheet worksheetToExport = _workbook.Worksheets[worksheetName];
                Range rangeToExport = worksheetToExport.Cells.CreateRange(rangeAddress);

                ImageOrPrintOptions options = new ImageOrPrintOptions
                {
                    ImageType = ImageType.Emf,
                    OnlyArea = true,
                    Transparent = true,
                };

                worksheetToExport.PageSetup.PrintArea = rangeToExport.RefersTo;
                // Range width and height come in points while the paper size takes inches. For
                // example, a 144 by 72 point range gives a 2 by 1 inch page.
                worksheetToExport.PageSetup.CustomPaperSize(
                    MeasureUnitsHelper.PointToInch(rangeToExport.Width),
                    MeasureUnitsHelper.PointToInch(rangeToExport.Height));

                // Now we can start exporting
                SheetRender sr = new SheetRender(worksheetToExport, options);
                // With OnlyArea set and the paper matching the range, page index 0 holds the whole
                // range.
                sr.ToImage(0, destinationFile);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e, nameof(AsposeToEmfImageWorkbookExporter), nameof(ExportRange));
                // Callers only see false, so the logged exception is the only record of why the
                // export failed.
                return false;
            }
        }

        /// <summary>
        /// The PowerPoint range links pass a flag whose effect can't be read from the code: kept, unused.
        /// </summary>
        public AsposeToEmfImageWorkbookExporter(global::Aspose.Cells.Workbook workbook, bool flag) : this(workbook)
        {
        }
    }
}
