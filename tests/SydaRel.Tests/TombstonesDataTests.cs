/*
 * Builds small .xlsx workbooks on disk with the Open XML SDK and checks what
 * TombstonesDataProvider.GetTombstonesData reads from them. It also checks when the provider
 * reports to the notification manager. Each test writes a workbook through Workbook, reads it back
 * with a Moq notification manager, and deletes the temporary file. In that workbook the first row
 * becomes the table headers and all cell text lives only in the shared string table. The cases
 * cover a proper Tombstones table, a workbook whose sheet and table carry another name, and a
 * shared string table with its count attribute removed.
 */
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Moq;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Interfaces;
using SydaRel.Model.Library.Tombstones;
using Xunit;

namespace SydaRel.Tests
{
    public class TombstonesDataTests
    {
        /// <summary>
        /// The tombstones workbook's "Tombstones" table gives one header per column with the column's
        /// values, plus the unique id header the add-in adds.
        /// </summary>
        [Fact]
        public void The_tombstones_table_is_read_column_by_column()
        {
            // A header row and two data rows, so the table reference comes out as A1:B3.
            var path = Workbook("Tombstones", new[] { "Company", "Year" }, new[] { "ACME", "2020" }, new[] { "Beta", "2021" });
            var notifications = new Mock<INotificationManager>();

            var headers = TombstonesDataProvider.GetTombstonesData(path, notifications.Object);

            // each row keeps its values together (rows are stored last first)
            Assert.Equal(new[] { "ACME 2020", "Beta 2021" }, headers["Company"].Data.Zip(headers["Year"].Data, (c, y) => c.DisplayValue + " " + y.DisplayValue).OrderBy(r => r));
            // Key order matters: the sheet's own headers come first, and the added unique id
            // header comes last.
            Assert.Equal(new[] { "Company", "Year", "ID [unique id]" }, headers.Keys);
            // A readable workbook raises no notification at all, whatever the second argument.
            notifications.Verify(n => n.AddNotification(It.IsAny<INotification>(), It.IsAny<bool>()), Times.Never);
            File.Delete(path);
        }

        [Fact]
        public void A_workbook_without_a_tombstones_sheet_gives_nothing_and_tells_the_user()
        {
            // Both the sheet and the table are named Sheet1, so nothing in the workbook carries
            // the Tombstones name.
            var path = Workbook("Sheet1", new[] { "Company" }, new[] { "ACME" });
            var notifications = new Mock<INotificationManager>();

            Assert.Empty(TombstonesDataProvider.GetTombstonesData(path, notifications.Object));
            // Exactly one notification, and its second argument must be true.
            notifications.Verify(n => n.AddNotification(It.IsAny<INotification>(), true), Times.Once);
            File.Delete(path);
        }

        /// <summary>The shared string table's count attribute is optional: without it the strings are still read.</summary>
        [Fact]
        public void Shared_strings_are_read_without_their_count()
        {
            var path = Workbook("Tombstones", new[] { "Company" }, new[] { "ACME" });
            // The document is opened for writing, so disposing it saves the removed Count
            // attribute to disk before the provider reads the file.
            using (var document = SpreadsheetDocument.Open(path, true))
                document.WorkbookPart.SharedStringTablePart.SharedStringTable.Count = null;

            var headers = TombstonesDataProvider.GetTombstonesData(path, new Mock<INotificationManager>().Object);

            Assert.Equal(new[] { "ACME" }, headers["Company"].Data.Select(d => d.DisplayValue));
            File.Delete(path);
        }

        /// <summary>
        /// Writes a one-sheet workbook to a new temporary path and returns that path; the caller
        /// deletes the file. rows[0] is the header row, and every row should be as long as rows[0].
        /// Column letters are built as a single char, so at most 26 columns fit.
        /// </summary>
        private static string Workbook(string name, params string[][] rows)
        {
            var path = Path.GetTempFileName() + ".xlsx";
            using var document = SpreadsheetDocument.Create(path, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook);
            var workbook = document.AddWorkbookPart();
            // Repeated values share one shared-string entry, and IndexOf below maps each value to
            // its entry's position.
            var strings = rows.SelectMany(r => r).Distinct().ToList();
            workbook.AddNewPart<SharedStringTablePart>().SharedStringTable =
                new SharedStringTable(strings.Select(s => new SharedStringItem(new Text(s)))) { Count = (uint)strings.Count, UniqueCount = (uint)strings.Count };
            var sheet = workbook.AddNewPart<WorksheetPart>();
            // Column j gets the letter 'A'+j and row i gets number i+1, so rows[1][1] lands in B2.
            // Each cell holds its shared-string index as text.
            sheet.Worksheet = new Worksheet(new SheetData(rows.Select((r, i) => new Row(r.Select((v, j) =>
                new Cell { CellReference = (char)('A' + j) + (i + 1).ToString(), DataType = CellValues.SharedString, CellValue = new CellValue(strings.IndexOf(v).ToString()) })) { RowIndex = (uint)i + 1 })));
            // Last cell of the table: for 3 rows of 2 values, 'A'+2-1 gives B and the row count
            // gives 3, so the result is B3.
            var end = (char)('A' + rows[0].Length - 1) + rows.Length.ToString();
            // The table and the sheet below both take the given name, so any name other than
            // Tombstones changes both.
            sheet.AddNewPart<TableDefinitionPart>().Table = new Table { Id = 1, Name = name, DisplayName = name, Reference = "A1:" + end };
            workbook.Workbook = new Workbook(new Sheets(new Sheet { Id = workbook.GetIdOfPart(sheet), SheetId = 1, Name = name }));
            return path;
        }
    }
}
