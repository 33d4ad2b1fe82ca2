/*
 * Reads a workbook's "Tombstones" sheet and its table of the same name into columns of filter
 * data, keyed by heading name. The public entry opens the file read-only and passes it to the
 * private overload. That overload finds the sheet, the shared strings and the table range, reads
 * the heading row, fills each heading with one value/text pair per data row, and adds a numbered
 * ID column when no heading is an IdHeader. Each failed step returns an empty dictionary with its
 * own status, and a full pass reports RetOk. For each cell, a value (untyped numbers re-rendered
 * in the current culture) is kept apart from a display text shaped by the cell's number format.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.OpenXml.Excel;
using ZaltaVan.Model.Library.Filters;
using Header = ZaltaVan.Model.Library.Filters.Header;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using ExcelNumberFormat;
using SydaRel.Model.Enums;
using PuCommon.Model.Logging;

namespace SydaRel.Model.OpenXml
{
    internal static class OpenXmlTombstonesDataProvider
    {
        private const string TOMBSTONES_SHEET_NAME_REFERENCE = "Tombstones";

        /// <summary>
        /// Any exception, including one raised while parsing (for example ToDictionary meeting two
        /// headings with the same name), is logged and reported as ErrorCannotOpenExcelFile with an
        /// empty dictionary, replacing any status already set.
        /// </summary>
        public static Dictionary<string,Header> GetTombstonesData(string excelTombstonePath, out TombstonesStatus status)
        {
            try
            {
                using var spreadsheetDocument = SpreadsheetDocument.Open(excelTombstonePath, false);
        
                return GetTombstonesData(spreadsheetDocument, out status);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                status = TombstonesStatus.ErrorCannotOpenExcelFile;
                return new Dictionary<string, Header>();
            }
        }

        private static Dictionary<string,Header> GetTombstonesData(SpreadsheetDocument spreadsheetDocument, out TombstonesStatus status)
        {
            // The sheet name is compared ignoring case, so "TOMBSTONES" also matches; a missing
            // workbook part or sheet list gives the same not-found status.
            var sheet = spreadsheetDocument.WorkbookPart?.Workbook.Sheets?
                .Cast<Sheet>()
                .FirstOrDefault(s => TOMBSTONES_SHEET_NAME_REFERENCE.Equals(s.Name, StringComparison.InvariantCultureIgnoreCase));

            if (sheet?.Id == null)
            {
                status = TombstonesStatus.ErrorTombstonesSheetNotFound;
                return new Dictionary<string, Header>();
            }

            // The sheet Id is a relationship id; if it resolves to a part that is not a worksheet,
            // `as` gives null and the not-found status follows.
            var worksheetPart = spreadsheetDocument.WorkbookPart.GetPartById(sheet.Id!) as WorksheetPart;
            var sheetData = worksheetPart?.Worksheet.Elements<SheetData>().FirstOrDefault();
            if (sheetData == null)
            {
                status = TombstonesStatus.ErrorTombstonesSheetNotFound;
                return new Dictionary<string, Header>();
            }

            var sharedStringPart = spreadsheetDocument.WorkbookPart.GetPartsOfType<SharedStringTablePart>().FirstOrDefault();
            // Without a shared-string part the array is empty, so shared-string cells fall back to
            // their stored index text in GetValue.
            var shareStringItems = sharedStringPart?.SharedStringTable.Elements<SharedStringItem>().ToArray() ?? Array.Empty<SharedStringItem>();

            var tableSize = GetTombstonesTableSize(worksheetPart);
            if (tableSize == null)
            {
                status = TombstonesStatus.ErrorTombstonesTableNotFound;
                return new Dictionary<string, Header>();
            }

            status = TombstonesStatus.RetOk;
            var headers = new List<Header>();
            var headerRow = AddHeaders(sheetData, shareStringItems, headers, spreadsheetDocument.WorkbookPart, tableSize);
            // A table whose first row is missing from the sheet data yields an empty result with
            // the table-not-found status.
            if (headerRow == null)
            {
                status = TombstonesStatus.ErrorTombstonesTableNotFound;
                return new Dictionary<string, Header>();
            }
            var dataRowsCount = AddData(headerRow, shareStringItems, headers, spreadsheetDocument.WorkbookPart, tableSize);
            AddUniqueIdHeader(headers, dataRowsCount);
            return headers.ToDictionary(h => h.Name, h => h);
        }

        /// <summary>
        /// Unlike the sheet lookup, the table name must equal "Tombstones" exactly, case included;
        /// a missing table or an empty reference returns null.
        /// </summary>
        private static RangeIndexes GetTombstonesTableSize(WorksheetPart worksheetPart)
        {
            var tablePart = worksheetPart.GetPartsOfType<TableDefinitionPart>()
                .FirstOrDefault(t => TOMBSTONES_SHEET_NAME_REFERENCE.Equals(t.Table.Name));
            return string.IsNullOrEmpty(tablePart?.Table.Reference) ? null : ExcelCellAddressHelpers.RangeReferenceToIndex(tablePart.Table.Reference, BaseIndex.OneBased);
        }

        private static Row AddHeaders(SheetData sheetData, SharedStringItem[] shareStringItems, List<Header> headers, WorkbookPart workbookPart, RangeIndexes tableSize)
        {
            var headerRow = sheetData.Descendants<Row>()
                .FirstOrDefault(r => r.RowIndex?.Value == tableSize.StartRow);
            if (headerRow == null)
            {
                return null;
            }
            var colIndex = 0;
            // Headings come from the row's stored cells in order and are numbered 1, 2, 3… by
            // position, not by cell reference; collection stops after ColumnsCount cells, and
            // AddData expects one heading per table column.
            foreach (var cell in headerRow.Descendants<Cell>())
            {
                var name = GetText(cell, shareStringItems, workbookPart)!;
                headers.Add(Header.CreateHeader(name, ++colIndex));
                if (colIndex == tableSize.ColumnsCount)
                {
                    break;
                }
            }

            return headerRow;
        }

        private static int AddData(Row headerRow, SharedStringItem[] shareStringItems, List<Header> headers, WorkbookPart workbookPart, RangeIndexes tableSize)
        {
            // Data rows are walked as siblings of the heading row, so their row numbers are not
            // checked.
            var row = headerRow.NextSibling<Row>();
            var rowIndex = 0;
            var lastColIndex = tableSize.StartColumn + tableSize.ColumnsCount;
            while (row != null)
            {
                // RowsCount includes the heading row: with RowsCount 4, three rows are read
                // (rowIndex 3, and 3 + 1 == 4 stops); with RowsCount 1 none are read.
                if (rowIndex + 1 == tableSize.RowsCount)
                {
                    break;
                }
                rowIndex++;
                // Columns with no stored cell keep (null, null) and become empty strings below, so
                // every heading gets exactly one entry per data row.
                var values =new (string Value, string Text)[tableSize.ColumnsCount];
                foreach (var cell in row.Descendants<Cell>())
                {
                    var colIndex = ExcelCellAddressHelpers.CellReferenceToIndex(cell.CellReference?.Value, BaseIndex.OneBased).ColumnIndex;
                    // This is the slot within the table: with StartColumn 2, a cell in column 4
                    // lands in slot 2, and cells outside the table are skipped.
                    var isHeader = colIndex - tableSize.StartColumn;
                    if (isHeader < 0 || isHeader >= tableSize.ColumnsCount)
                    {
                        continue;
                    }
                    var value = GetValue(cell, shareStringItems) ?? string.Empty;
                    var text = GetText(cell, shareStringItems, workbookPart) ?? string.Empty;
                    values[isHeader] = (value, text);
                    if (colIndex == lastColIndex)
                    {
                        break;
                    }
                }

                for (var i=0; i<tableSize.ColumnsCount; i++)
                {
                    headers[i].InsertData(values[i].Value ?? "", values[i].Text ?? "");
                }
                row = row.NextSibling<Row>();
            }

            return rowIndex;
        }

        private static void AddUniqueIdHeader(List<Header> headers, int rowCount)
        {
            if (headers.Any(h => h is IdHeader))
            {
                return;
            }

            // This heading is added with index 0 and given one zero-padded id per data row.
            var uniqueIdHeader = Header.CreateHeader("ID [unique id]", 0);
            headers.Add(uniqueIdHeader);
            for (var i = 1; i <= rowCount; i++)
            {
                var uniqueId = i.ToString("00000");
                // Each id goes to the front, so for three rows the list reads 00003, 00002, 00001;
                // "00000" pads to five digits (7 → "00007").
                uniqueIdHeader.Data.Insert(0, new FilterValue(uniqueId, uniqueId));
            }
        }

        /// <summary>
        /// Text that parses as an invariant number is re-rendered in the current culture ("1234.5"
        /// becomes "1234,5" under a comma-decimal culture); other text is returned as stored.
        /// </summary>
        private static string GetValue(Cell cell, SharedStringItem[] shareStringItems)
        {   
            if (cell.DataType == null)
            {
                return double.TryParse(cell.CellValue?.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out var value) 
                    ? value.ToString(CultureInfo.CurrentCulture)
                    : cell.CellValue?.Text;
            }

            if (cell.DataType.Value == CellValues.Boolean)
            {
                // Only "1" counts as true; any other text, null included, gives "False".
                return ParseBooleanValue(cell.CellValue?.Text);
            }

            // The stored text is an index into the shared strings; a non-numeric index, or one at
            // or past the array's end, falls through to the raw text.
            if (cell.DataType.Value == CellValues.SharedString 
                && int.TryParse(cell.CellValue?.Text, out var id)
                && shareStringItems.Length > id)
            {
                return shareStringItems[id].InnerText;
            }

            return cell.CellValue?.Text;
        }

        private static string ParseBooleanValue(string value)
        {
            return value == "1" ? "True" : "False";
        }
        
        /// <summary>
        /// This is the display form, in capitals where GetValue gives "True"/"False".
        /// </summary>
        private static string ParseBooleanText(string value)
        {
            return value == "1" ? "TRUE" : "FALSE";
        }
        
        private static string GetText(Cell cell, SharedStringItem[] shareStringItems, WorkbookPart workbookPart)
        {
            // Untyped cells go through their number format, and types other than boolean share
            // GetValue's result.
            return cell.DataType == null ? GetTextWithNoDataType(cell, workbookPart) :
                cell.DataType.Value == CellValues.Boolean ? ParseBooleanText(cell.CellValue?.Text) :
                GetValue(cell, shareStringItems);
        }

        private static string GetTextWithNoDataType(Cell cell, WorkbookPart workbookPart)
        {
            var cellFormat = GetCellFormat(cell, workbookPart);
            // Without a cell format the raw stored text is returned, without the culture
            // re-rendering GetValue applies.
            return cellFormat == null ? cell.CellValue?.Text : GetFormatedValue(cell, cellFormat, workbookPart);
        }
        
        private static string GetFormatedValue(Cell cell, CellFormat cellFormat, WorkbookPart workbookPart)
        {
            var value = cell.CellValue?.Text;
            // Format id 0 is the built-in General format, so the stored text is kept.
            if (cellFormat.NumberFormatId == null || cellFormat.NumberFormatId == 0)
            {
                return value;
            }
            // Built-in ids come from the predefined table, and other ids are searched among the
            // workbook's custom numbering formats.
            var isPredefinedNumberFormat = XlPredefinedFormat.FormatCodes.TryGetValue((int)cellFormat.NumberFormatId.Value, out var formatCode);
            if (!isPredefinedNumberFormat)
            {
                var numberingFormat = workbookPart.WorkbookStylesPart.Stylesheet.NumberingFormats
                    .Elements<NumberingFormat>()
                    .FirstOrDefault(i => i.NumberFormatId?.Value == cellFormat.NumberFormatId.Value);
                formatCode = numberingFormat?.FormatCode;
            }

            // The format is applied only to text that parses as an invariant number: format "0.00"
            // turns "3.14159" into "3.14"; otherwise the raw text is returned.
            if (formatCode != null && double.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var doubleValue))
            {
                value = new NumberFormat(formatCode).Format(doubleValue, CultureInfo.CurrentCulture);
            }

            return value;
        } 
        
        private static CellFormat GetCellFormat(Cell cell, WorkbookPart workbookPart)
        {
            if (cell.StyleIndex == null || workbookPart.WorkbookStylesPart?.Stylesheet.CellFormats == null)
            {
                return null;
            }
            // The style index is a zero-based position in the cell formats list.
            var styleIndex = (int)cell.StyleIndex.Value;
            return (CellFormat)workbookPart.WorkbookStylesPart.Stylesheet.CellFormats.ElementAt(styleIndex);
        }
    }
}
