/*
 * Deletes selected defined names from a workbook file on disk through the Open XML SDK. The file
 * is opened for editing, and it is saved once after the deletions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using ZaltaVan.Model.Excel;

namespace SydaRel.Model.Links
{
    internal static class OpenXmlExcelNamesLookup
    {
        public static void DeleteDefinedNames(List<ExcelName> namesToDelete, string workbookPath,
            IComparer<string> nameComparer, CancellationToken cancellationToken)
        {
            using (SpreadsheetDocument doc = SpreadsheetDocument.Open(workbookPath, true))
            {
                DefinedNames definedNames = doc.WorkbookPart?.Workbook.DefinedNames;
                if (definedNames == null)
                {
                    return;
                }

                var offset = 0;
                // This sorts the caller's list in place. Deleting in ascending Index order and
                // subtracting how many names were already removed keeps each index on the right
                // child. For example, indexes 2 and 5 remove child 2 and then child 4 (5 - 1).
                namesToDelete.Sort((name, excelName) => name.Index.CompareTo(excelName.Index));
                // Cancellation stops any further deletions, but the ones already made are still
                // saved below.
                foreach (ExcelName nameToDelete in namesToDelete.TakeWhile(_ => !cancellationToken.IsCancellationRequested))
                {
                    definedNames.ChildElements[nameToDelete.Index - offset].Remove();
                    offset++;
                }


                doc.Save();
            }
        }
    }
}
