/*
 * Holds what was read for one linked Excel range: its address, text, sheet, defined name and
 * pivot-table data, with any null string stored as empty.
 */
using ZaltaVan.Model.Excel;

namespace SydaRel.Model.Links.Cells;

internal class RangeInformation
{
    public RangeInformation(string? address, string? text, string? worksheetName,  ExcelName rangeName, bool isPivotTable, string?pivotAddress)
    {
        Address = address ?? string.Empty;
        Text = text ?? string.Empty;
        WorksheetName = worksheetName ?? string.Empty;
        RangeName = rangeName;
        HasPivotTable = isPivotTable;
        PivotAddress = pivotAddress ?? string.Empty;
    }

    public string Address { get; }
    public string PivotAddress { get; }
    public string Text { get; }
    public string WorksheetName { get; }
    public ExcelName RangeName { get; }
    public bool HasPivotTable { get; }

    /// <summary>
    /// Shared fallback for lookups that find nothing; every string is empty and HasPivotTable is
    /// false, so callers get empty text rather than null.
    /// </summary>
    public static RangeInformation Empty = new(string.Empty, string.Empty, string.Empty, new ExcelName(string.Empty,0,string.Empty), false, string.Empty);
}
