/*
 * Converts between A1-style cell or range references and numeric row and column indexes, and turns
 * indexes back into relative or $-absolute address text. Parsing first strips an optional sheet
 * prefix through SkipSheet. CellReferenceToIndex then reads letters as the column and digits as
 * the row, and RangeReferenceToIndex splits on ':' and parses each end. BaseIndex selects whether
 * indexes count from 1 or from 0.
 */
using System;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Scientific;
using PuCommon.Model.Enums;

namespace ZaltaVan.Model.Excel;

public class ExcelCellAddressHelpers
{
    /// <summary>
    /// Letters and digits are summed separately, so any other character, such as '$', is skipped.
    /// For example, "AA10" gives column 1*26+1 = 27 and row 10, or (9, 26) zero-based. An empty
    /// reference left after the sheet prefix yields (-1, -1).
    /// </summary>
    public static (int RowIndex, int ColumnIndex) CellReferenceToIndex(string reference, BaseIndex baseIndex = BaseIndex.OneBased)
    {
        reference = SkipSheet(reference, out var sheetName);
        if (string.IsNullOrEmpty(reference)) return (-1, -1);

        var rowNum = 0;
        var colNum = 0;

        reference = reference.ToUpper();
        for (var i = 0; i < reference.Length; i++)
            if (reference[i] >= '0' && reference[i] <= '9')
                rowNum = rowNum * 10 + (reference[i] - '0');
            else if (reference[i] is >= 'A' and <= 'Z') colNum = colNum * 26 + (reference[i] - 'A' + 1);

        if (baseIndex == BaseIndex.ZeroBased)
        {
            // Only positive values are shifted, so a part missing from the reference stays 0 and
            // does not become -1.
            if (rowNum > 0) rowNum--;
            if (colNum > 0) colNum--;
        }

        return (rowNum, colNum);
    }

    public static RangeIndexes? RangeReferenceToIndex(string reference, BaseIndex baseIndex = BaseIndex.OneBased)
    {
        reference = SkipSheet(reference, out var sheetName);
        var cellReferences = reference?.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
        // A null reference, or anything other than exactly two non-empty parts, gives null.
        if (cellReferences?.Length != 2) return null;
        var (rowIndexStart, colIndexStart) = CellReferenceToIndex(cellReferences[0], baseIndex);
        var (rowIndexEnd, colIndexEnd) = CellReferenceToIndex(cellReferences[1], baseIndex);
        // Counts include both ends. "Sheet1!A1:C4" gives start row 1 with 4 rows, start column 1
        // with 3 columns, and sheet name "Sheet1".
        return new RangeIndexes(rowIndexStart, 1 + (rowIndexEnd - rowIndexStart), colIndexStart, 1 + (colIndexEnd - colIndexStart), baseIndex, sheetName);
    }

    /// <summary>
    /// Splits at the last '!'. With no '!' the input comes back unchanged, and a trailing '!'
    /// yields an empty reference with a null sheet name.
    /// </summary>
    private static string? SkipSheet(string? reference, out string? sheetName)
    {
        sheetName = null;
        var ind = reference?.LastIndexOf('!');
        if ((ind == null) || (ind == -1)) return reference;
        if (ind == reference!.Length - 1) return string.Empty;
        sheetName = reference.Substring(0, ind.Value);
        return reference.Substring(ind.Value + 1);
    }

    public static string ColumnIndexToColumnLetter(int colIndex, BaseIndex baseIndex = BaseIndex.OneBased)
    {
        return Helper.IndexToLetter(colIndex, baseIndex);
    }

    public static int ColumnLetterToColumnIndex(string columnLetter, BaseIndex baseIndex = BaseIndex.OneBased)
    {
        var (_, colIndex) = CellReferenceToIndex(columnLetter, baseIndex);

        return colIndex;
    }

    public static string GetRangeAddress(int colIndexStart, int rowIndexStart, int colIndexEnd, int rowIndexEnd, BaseIndex baseIndex = BaseIndex.OneBased)
    {
        // Only the rows are shifted to one-based here; the column index goes to
        // Helper.IndexToLetter together with baseIndex.
        if (baseIndex == BaseIndex.ZeroBased)
        {
            rowIndexStart++;
            rowIndexEnd++;
        }

        return $"{ColumnIndexToColumnLetter(colIndexStart, baseIndex)}{rowIndexStart}:{ColumnIndexToColumnLetter(colIndexEnd, baseIndex)}{rowIndexEnd}";
    }

    public static string GetRangeAddressAbsolute(int colIndexStart, int rowIndexStart, int colIndexEnd, int rowIndexEnd, BaseIndex baseIndex = BaseIndex.OneBased)
    {
        if (baseIndex == BaseIndex.ZeroBased)
        {
            rowIndexStart++;
            rowIndexEnd++;
        }
        return $"${ColumnIndexToColumnLetter(colIndexStart, baseIndex)}${rowIndexStart}:${ColumnIndexToColumnLetter(colIndexEnd, baseIndex)}${rowIndexEnd}";
    }

    public static string GetRangeAddress(int colIndexStart, int rowIndexStart, BaseIndex baseIndex = BaseIndex.OneBased)
    {
        if (baseIndex == BaseIndex.ZeroBased) rowIndexStart++;
        return $"{ColumnIndexToColumnLetter(colIndexStart, baseIndex)}{rowIndexStart}";
    }

    public static string GetRangeAddressAbsolute(int colIndexStart, int rowIndexStart, BaseIndex baseIndex = BaseIndex.OneBased)
    {
        if (baseIndex == BaseIndex.ZeroBased) rowIndexStart++;
        return $"${ColumnIndexToColumnLetter(colIndexStart, baseIndex)}${rowIndexStart}";
    }

    public static bool IsCellInRange(string cellReference, RangeIndexes rangeIndexes)
    {
        // Parses one-based, so the range must also hold one-based indexes for the comparison to
        // match.
        var (rowIndex, columnIndex) = CellReferenceToIndex(cellReference);
        return IsCellInRange(rowIndex, columnIndex, rangeIndexes);
    }

    public static bool IsCellInRange(int rowIndex, int columnIndex, RangeIndexes rangeIndexes)
    {
        // The end is start plus count, exclusive, so a range starting at row 1 with 4 rows covers
        // rows 1 to 4.
        if ((rowIndex >= rangeIndexes.StartRow) && (rowIndex < rangeIndexes.StartRow + rangeIndexes.RowsCount) && (columnIndex >= rangeIndexes.StartColumn) && (columnIndex < rangeIndexes.StartColumn + rangeIndexes.ColumnsCount))
            return true;
        return false;
    }
}
