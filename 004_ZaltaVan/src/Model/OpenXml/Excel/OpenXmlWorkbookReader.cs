/*
 * Resolves a worksheet part from a sheet name through the workbook's element tree. It returns null
 * when there is no workbook part, no sheet with that exact name, or no part for the sheet's
 * relationship id.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Linq;

namespace ZaltaVan.Model.OpenXml.Excel {
    public static class OpenXmlWorkbookReader {
        #region Public Methods

        public static WorksheetPart GetWorksheetPartByName(SpreadsheetDocument document, string worksheetName) {
            // The first sheet whose name matches is used; the comparison is ordinal and
            // case-sensitive.
            string relationshipId = document.WorkbookPart?.Workbook.Descendants<Sheet>().FirstOrDefault(s => s.Name?.Value?.Equals(worksheetName) == true)?.Id;
            if (document.WorkbookPart == null || relationshipId == null) {
                return null;
            }
            try {
                return (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
            }
            catch(System.ArgumentOutOfRangeException) {
                return null;
            }
        }

        #endregion
    }
}
