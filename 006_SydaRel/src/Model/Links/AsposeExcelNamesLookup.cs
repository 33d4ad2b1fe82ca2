/*
 * Opens the workbook at the given path with Aspose.Cells, removes the listed defined names from
 * its name collection and saves back over the same file. A workbook with no names returns early
 * without saving.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Aspose.Cells;
using ZaltaVan.Model.Excel;

namespace SydaRel.Model.Links
{
    internal static class AsposeExcelNamesLookup
    {
        public static void DeleteDefinedNames(List<ExcelName> namesToDelete, string workbookPath,
            CancellationToken cancellationToken)
        {
            using (var workbook = new Workbook(workbookPath))
            {
                NameCollection nameCollection = workbook.Worksheets.Names;
                if (nameCollection.Count == 0)
                    return;

                var iterationIndex = 0;
                // Sorting by ascending index lets each removal subtract how many were removed
                // before it. For indices 3 and 7: RemoveAt(3), then RemoveAt(7 - 1 = 6).
                namesToDelete.Sort((name, excelName) => name.Index.CompareTo(excelName.Index));
                // Cancellation only stops further removals; the names already removed are still
                // saved below.
                foreach (ExcelName name in namesToDelete.TakeWhile(_ => !cancellationToken.IsCancellationRequested))
                {
                    nameCollection.RemoveAt(name.Index - iterationIndex);
                    iterationIndex++;
                }

                workbook.Save(workbookPath);
            }
        }
    }
}
