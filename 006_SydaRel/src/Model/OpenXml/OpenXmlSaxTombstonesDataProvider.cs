/*
 * Reads the table on the "Tombstones" worksheet of a workbook file into header objects keyed by
 * header name, each holding its column's values, and reports the outcome through a status value.
 * The public method opens the file read-only and maps any exception to a cannot-open status. The
 * private overload finds the sheet and the table range; a single forward-only reader then passes
 * first over the header row and then over the data rows. A generated unique id column is added
 * when no header is already an id header.
 */
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Library.Filters;
using Header = ZaltaVan.Model.Library.Filters.Header;
using ZaltaVan.Model.OpenXml;
using ZaltaVan.Model.OpenXml.Excel;
using SydaRel.Model.Library.Tombstones;
using PuCommon.Model.Logging;

namespace SydaRel.Model.OpenXml
{
    internal static class OpenXmlSaxTombstonesDataProvider
    {
        private const string TOMBSTONES_SHEET_NAME_REFERENCE = "Tombstones";

        public static Dictionary<string, Header> GetTombstonesData(string excelTombstonePath, out TombstonesStatus status)
        {
            try
            {
                // Any exception below, including ToDictionary meeting two headers with the same
                // name, ends in the catch with an empty result.
                using var document = SpreadsheetDocument.Open(excelTombstonePath, false);
                return GetTombstonesData(document, out status);
            }
            catch (System.Exception e)
            {
                LogHelper.Error(e);
                status = TombstonesStatus.ErrorCannotOpenExcelFile;
                return new Dictionary<string, Header>();
            }
        }

        private static Dictionary<string, Header> GetTombstonesData(SpreadsheetDocument spreadsheetDocument, out TombstonesStatus status)
        {
            var workbook = spreadsheetDocument.WorkbookPart;
            if (workbook == null)
            {
                status = TombstonesStatus.ErrorTombstonesSheetNotFound;
                return new Dictionary<string, Header>();
            }

            // The sheet and the table are both looked up by the same constant.
            var worksheetId = OpenXmlSaxExcelReader.GetWorksheetIdByName(workbook, TOMBSTONES_SHEET_NAME_REFERENCE);
            if (string.IsNullOrEmpty(worksheetId))
            {
                status = TombstonesStatus.ErrorTombstonesSheetNotFound;
                return new Dictionary<string, Header>();
            }

            // A relationship id that points to something other than a worksheet part counts as a
            // missing sheet.
            if (workbook.GetPartById(worksheetId) is not WorksheetPart worksheetPart)
            {
                status = TombstonesStatus.ErrorTombstonesSheetNotFound;
                return new Dictionary<string, Header>();
            }

            var tableSize = GetTombstonesTableSize(worksheetPart);
            if (tableSize == null)
            {
                status = TombstonesStatus.ErrorTombstonesTableNotFound;
                return new Dictionary<string, Header>();
            }

            // Shared strings and number format codes are read once and passed down so cell values
            // can be turned into text.
            var sharedStrings = OpenXmlSaxExcelReader.GetSharedStrings(workbook);
            var numericFormatCodes = OpenXmlSaxExcelReader.GetNumericFormatCodes(workbook);

            var headers = CreateHeadersData(worksheetPart, sharedStrings, numericFormatCodes, tableSize);
            // Headers come back empty when the header row could not be fully read, so that case
            // reports the table as not found.
            status = headers.Count == 0 ? TombstonesStatus.ErrorTombstonesTableNotFound : TombstonesStatus.RetOk;
            return headers.ToDictionary(h => h.Name);
        }

        private static List<Header> CreateHeadersData(WorksheetPart worksheetPart, string[] sharedStrings,
            string[] numericFormatCodes, RangeIndexes tableSize)
        {
            var headers = new List<Header>();
            int tableRowCount;
            // The same reader serves both passes, so AddData must run after AddHeaders: it starts
            // from where the header pass stopped.
            using (var sheetReader = DocumentFormat.OpenXml.OpenXmlReader.Create(worksheetPart))
            {
                if (!AddHeaders(sheetReader, sharedStrings, headers, tableSize, numericFormatCodes))
                {
                    // An empty list here is reported by the caller as a table-not-found status.
                    return []; // headers of table were not found in the correct sheet
                }

                tableRowCount = AddData(sheetReader, sharedStrings, headers, tableSize, numericFormatCodes);
            }

            // The row count from the data pass sets how many ids are generated.
            AddUniqueIdHeader(headers, tableRowCount);

            return headers;
        }

        private static RangeIndexes GetTombstonesTableSize(WorksheetPart worksheetPart)
        {
            string reference = null;
            // search the reference in all tables in the sheet
            foreach (var tableDefinitionPart in worksheetPart.GetPartsOfType<TableDefinitionPart>())
            {
                // The reference from the first table part that returns one is used; later tables
                // are not examined.
                reference = OpenXmlSaxExcelReader.FindReferenceInTableDefinitionPart(tableDefinitionPart, TOMBSTONES_SHEET_NAME_REFERENCE);

                if (!string.IsNullOrEmpty(reference))
                    break;
            }

            // The range text is turned into row and column indexes, which every later bounds check
            // uses.
            if (!string.IsNullOrEmpty(reference))
                return ExcelCellAddressHelpers.RangeReferenceToIndex(reference);

            return null;
        }

        /// <summary>
        /// Reads the cells of the row whose index equals the table's start row and takes each
        /// in-range cell value as a header text, numbered from 1 in reading order. It succeeds only
        /// when every table column got a header, so a header cell with no value element makes the
        /// whole table fail.
        /// </summary>
        private static bool AddHeaders(
            DocumentFormat.OpenXml.OpenXmlReader sheetReader, string[] sharedStringItems, List<Header> headers,
            RangeIndexes tableSize, string[] numericFormatCodes)
        {
            bool headerRowFound = false;
            bool headerCellFound = false;
            int rowLevel = 0;
            int cellStyleIndex = -1;
            string cellType = string.Empty;
            int columnCounter = 0; // the start column has not 0 index

            while (sheetReader.Read())
            {
                // Reaching an element at the header row's depth after that row was found means the
                // row has closed, so the scan stops there.
                if (headerRowFound && sheetReader.Depth == rowLevel)
                {
                    break;
                }
                if (sheetReader.IsStartElement<Row>())
                {
                    rowLevel = sheetReader.Depth;
                    // Each row start resets the flag, so only the start row counts.
                    headerRowFound =
                        OpenXmlSaxExcelReader.GetRowInformation(sheetReader).RowIndex == tableSize.StartRow;
                }
                else if (headerRowFound && sheetReader.IsStartElement<Cell>())
                {
                    var cellInformation = OpenXmlSaxExcelReader.GetCellInformation(sheetReader);
                    // Cells in the header row that lie outside the table range are ignored.
                    headerCellFound = ExcelCellAddressHelpers.IsCellInRange(cellInformation.Reference, tableSize);
                    cellStyleIndex = cellInformation.StyleIndex;
                    cellType = cellInformation.DataType;
                }
                else if (headerRowFound & headerCellFound && sheetReader.IsStartElement<CellValue>())
                {
                    string headerText = OpenXmlCellValueReader.GetText(cellStyleIndex, cellType, sheetReader.GetText(), sharedStringItems,
                        numericFormatCodes);

                    // The prefix increment makes the first header column 1, leaving 0 for the
                    // generated id header.
                    headers.Add(Header.CreateHeader(headerText, ++columnCounter));

                    // Stopping at the last column leaves the reader inside the header row, and
                    // AddData resumes from there.
                    if (columnCounter == tableSize.ColumnsCount)
                    {
                        break;
                    }
                }
            }

            return headerRowFound && headers.Count == tableSize.ColumnsCount;
        }

        /// <summary>
        /// Fills each header's data row by row, buffering a row's cells so that missing cells
        /// become empty strings, and returns how many rows were started after the header row.
        /// </summary>
        private static int AddData(DocumentFormat.OpenXml.OpenXmlReader sheetReader, string[] shareStringItems, List<Header> headers, RangeIndexes tableSize,
            string[] numericFormatCodes)
        {
            int tableRow = 0;
            bool isDataCell = false;
            int cellStyleIndex = -1;
            string cellDataType = string.Empty;
            (string isoId, string displayText)[] rowData = null;
            int columnCounter = 0;

            while (sheetReader.Read())
            {
                // rowData is still null at the header row's end tag, which this pass may meet
                // first, so that tag adds nothing.
                if (sheetReader.IsEndElement<Row>() && rowData != null)
                {
                    for (var column = 0; column < tableSize.ColumnsCount; column++)
                    {
                        headers[column].InsertData(rowData[column].isoId ?? string.Empty, rowData[column].displayText ?? string.Empty);
                    }

                    // Stops once tableRow reaches RowsCount - 1; for RowsCount 4 that is the third
                    // row started after the header row.
                    if (tableRow == tableSize.RowsCount - 1)
                    {
                        break;
                    }
                }
                else if (sheetReader.IsStartElement<Row>())
                {
                    // A fresh array for each row means a cell absent from the XML leaves both
                    // parts of its slot null, and they are later written as empty strings.
                    rowData = new (string, string)[tableSize.ColumnsCount];
                    tableRow++;
                }
                else if (sheetReader.IsStartElement<Cell>())
                {
                    var cellInformation = OpenXmlSaxExcelReader.GetCellInformation(sheetReader);
                    (int row, int column) = ExcelCellAddressHelpers.CellReferenceToIndex(cellInformation.Reference);
                    isDataCell = ExcelCellAddressHelpers.IsCellInRange(row, column, tableSize);
                    // Zero-based slot in the row buffer: a cell in the table's first column gives
                    // 0.
                    columnCounter = column - tableSize.StartColumn;
                    cellStyleIndex = cellInformation.StyleIndex;
                    cellDataType = cellInformation.DataType;
                }
                else if (isDataCell && rowData != null && sheetReader.IsStartElement<CellValue>())
                {
                    var cellRawValue = sheetReader.GetText();
                    // Both the raw value and the formatted display text are kept for each cell.
                    var value = OpenXmlCellValueReader.GetValue(cellDataType, cellRawValue, shareStringItems) ?? string.Empty;
                    var text = OpenXmlCellValueReader.GetText(cellStyleIndex, cellDataType, cellRawValue, shareStringItems,
                        numericFormatCodes) ?? string.Empty;

                    rowData[columnCounter] = (value, text);
                }
            }

            return tableRow;
        }

        /// <summary>
        /// Skipped when an id header already exists. Otherwise a header at column 0 gets the ids
        /// 00001 up to the row count, as five digits with leading zeros.
        /// </summary>
        private static void AddUniqueIdHeader(List<Header> headers, int rowCount)
        {
            if (headers.Any(h => h is IdHeader))
                return;

            var uniqueIdHeader = Header.CreateHeader("ID [unique id]", 0);
            headers.Add(uniqueIdHeader);

            for (var i = 1; i <= rowCount; i++)
            {
                var uniqueId = i.ToString("00000");
                // Each id is inserted at the front, so for three rows Data ends as 00003, 00002,
                // 00001.
                uniqueIdHeader.Data.Insert(0, new FilterValue(uniqueId, uniqueId));
            }
        }
    }
}
