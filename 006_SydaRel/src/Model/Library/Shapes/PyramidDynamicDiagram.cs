/*
 * Stores the saved state of a pyramid diagram in serializable form: its position and size, and a
 * grid of rows whose cells record text, font, fill and line formatting. Shapes named with a
 * ROW_n_COLUMN_m suffix map to cells by 1-based row and column. SaveCellDetail copies a shape's
 * formatting into its cell, and TryToRestoreCellDetail writes it back. Adding rows or cells clones
 * the formatting of the last cell in the last row. Those operations, and the "last" getters,
 * therefore need at least one row whose last row holds a cell.
 */
using Microsoft.Office.Core;
using Newtonsoft.Json;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using System.Text.RegularExpressions;


namespace SydaRel.Model.Library.Shapes;

[PuSerializable]
internal class PyramidDynamicDiagram
{
    #region CONSTANTS

    /// <summary>
    /// The pattern is anchored at both ends and captures decimal ROW and COLUMN numbers. For
    /// example, "POWER_USER_CONTEXTUAL_SHAPES_PYRAMID_ROW_2_COLUMN_3" gives row 2 and column 3. It
    /// is compiled once and shared by every instance.
    /// </summary>
    private static readonly Regex _pattern = 
        new (@"^POWER_USER_CONTEXTUAL_SHAPES_PYRAMID_ROW_(?<ROW>\d+)_COLUMN_(?<COLUMN>\d+)$", RegexOptions.Compiled);
    /// <summary>
    /// These group names must match the named groups in the pattern above.
    /// </summary>
    private const string ROW = "ROW";
    private const string COLUMN = "COLUMN";

    #endregion

    #region PUBLIC PROPERTIES

    /// <summary>
    /// The shape left position in points.
    /// </summary>
    [JsonProperty(PropertyName = nameof(Left))]
    public float Left { get; set; }

    /// <summary>
    /// The shape top position in points.
    /// </summary>
    [JsonProperty(PropertyName = nameof(Top))]
    public float Top { get; set; }

    /// <summary>
    /// The shape width in points.
    /// </summary>
    [JsonProperty(PropertyName = nameof(Width))]
    public float Width { get; set; }

    /// <summary>
    /// The shape height in points.
    /// </summary>
    [JsonProperty(PropertyName = nameof(Height))]
    public float Height { get; set; }

    /// <summary>
    /// The pyramid row height in points, read-only.
    /// </summary>
    [JsonProperty(PropertyName = nameof(RowHeight))]
    public float RowHeight => RowDetails.Count == 0 ? 0 : Height / RowDetails.Count;

    /// <summary>
    /// Pyramid row details.
    /// </summary>
    [JsonProperty(PropertyName = nameof(RowDetails))]
    public ObservableCollection<RowDetail> RowDetails { get; init; } = [];

    #endregion

    /// <summary>
    /// All new cells copy the last cell of the current last row, and take parentColor as their
    /// fill. The row is appended only after the loop, because appending it first would make the
    /// template lookup read the new, empty row and throw. A cellsCount of zero or less appends an
    /// empty row.
    /// </summary>
    public void AddDefaultRow(int cellsCount, string parentColor)
    {
        var rowDetail = new RowDetail();

        for (int i = 0; i < cellsCount; i++)
        {
            rowDetail.CellDetails.Add(CopyLastCellDetail(parentColor));
        }

        RowDetails.Add(rowDetail);
    }

    /// <summary>
    /// Uses a 0-based index, unlike the 1-based numbers in shape names. An index out of range
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    public void DeleteRow(int index)
        => RowDetails.RemoveAt(index);

    /// <summary>
    /// The template is the last cell of the diagram's last row, not of rowDetail. The new cell is
    /// appended at the end of rowDetail.
    /// </summary>
    public void AddCell(RowDetail rowDetail, string parentColorHexa)
        => rowDetail.CellDetails.Add(CopyLastCellDetail(parentColorHexa));

    /// <summary>
    /// Removes the rightmost cell. An empty row throws ArgumentOutOfRangeException.
    /// </summary>
    public void DeleteCell(RowDetail rowDetail)
        => rowDetail.CellDetails.RemoveAt(rowDetail.CellDetails.Count - 1);

    public string GetLastCellColorHexa()
        => RowDetails.Last().CellDetails.Last().FillForeColorHexa;

    public int GetLastRowCellsCount() 
        => RowDetails.Last().CellDetails.Count;

    /// <summary>
    /// Does nothing when the shape name does not map to an existing cell. Colors are stored as the
    /// string form of the shape's colors.
    /// </summary>
    public void SaveCellDetail(PptShape shape, PuColor parentColor)
    {
        if (!TryGetCellDetail(shape.Name, out var cellDetail))
            return;

        cellDetail.Text = shape.Text;
        cellDetail.FontName = shape.FontName;
        cellDetail.FontSize = shape.FontSize;
        cellDetail.FontColorHexa = $"{shape.FontColor}";
        cellDetail.FontBold = shape.FontBold;
        cellDetail.FontItalic = shape.FontItalic;
        cellDetail.FontUnderline = shape.FontUnderline;
        cellDetail.FontUnderlineStyle = shape.FontUnderlineStyle;
        cellDetail.FontFillForeColorHexa = $"{shape.FontFillForeColor}";
        // When the shape's fill is hidden, the parent color is stored instead of the shape's own
        // fore color.
        cellDetail.FillForeColorHexa = shape.FillVisible == MsoTriState.msoFalse 
            ? $"{parentColor}" : $"{shape.FillForeColor}";
        cellDetail.LineForeColorHexa = $"{shape.LineForeColor}";
        cellDetail.LineDashStyle = shape.LineDashStyle;
    }

    /// <summary>
    /// Returns false only when no cell matches the shape name. An exception while applying the
    /// values is swallowed and true is still returned, so properties after the failing assignment
    /// keep their current values.
    /// </summary>
    public bool TryToRestoreCellDetail(PptShape shape)
    {
        if (!TryGetCellDetail(shape.Name, out var cellDetail))
            return false;

        try
        {
            shape.Text = cellDetail.Text;
            shape.FillForeColor = PuColor.CreateFromHtmlColor(cellDetail.FillForeColorHexa);
            shape.FontName = cellDetail.FontName;
            shape.FontSize = cellDetail.FontSize;
            shape.FontColor = PuColor.CreateFromHtmlColor(cellDetail.FontColorHexa);
            shape.FontBold = cellDetail.FontBold;
            shape.FontItalic = cellDetail.FontItalic;
            shape.FontUnderline = cellDetail.FontUnderline;
            shape.FontUnderlineStyle = cellDetail.FontUnderlineStyle;
            shape.FontFillForeColor = PuColor.CreateFromHtmlColor(cellDetail.FontFillForeColorHexa);
            shape.LineForeColor = PuColor.CreateFromHtmlColor(cellDetail.LineForeColorHexa);
            shape.LineDashStyle = cellDetail.LineDashStyle;
        }
        catch { }

        return true;
    }

    /// <summary>
    /// Exposes the same pattern, so callers can read the row and column from a shape name.
    /// </summary>
    public static Match GetShapeNameMatch(string shapeName)
        => _pattern.Match(shapeName);

    #region PRIVATE METHODS

    /// <summary>
    /// Turns the 1-based row and column into list positions. A zero index, or numbers past the
    /// grid, make ElementAtOrDefault return null, so the method returns false. Digit runs too large
    /// for an int fail TryParse and also return false.
    /// </summary>
    private bool TryGetCellDetail(string shapeName, out CellDetail cellDetail)
    {
        cellDetail = null;
        var match = _pattern.Match(shapeName);

        if (!match.Success)
            return false;

        if (!int.TryParse(match.Groups[ROW].Value, out int row) ||
            !int.TryParse(match.Groups[COLUMN].Value, out int column))
            return false;

        var rowDetail = RowDetails.ElementAtOrDefault(row - 1);

        cellDetail = rowDetail?.CellDetails.ElementAtOrDefault(column - 1);

        return cellDetail != null;
    }

    /// <summary>
    /// The text is reset to the translated default and the fill takes colorHexa. Every other
    /// property is copied from the template cell.
    /// </summary>
    private CellDetail CopyLastCellDetail(string colorHexa)
    {
        var lastCellDetail = RowDetails.Last().CellDetails.Last();

        return new CellDetail()
        {
            Text = Translations.DEFAULT_TEXT_IN_SHAPE,
            FontName = lastCellDetail.FontName,
            FontSize = lastCellDetail.FontSize,
            FontColorHexa = lastCellDetail.FontColorHexa,
            FontBold = lastCellDetail.FontBold,
            FontItalic = lastCellDetail.FontItalic,
            FontUnderline = lastCellDetail.FontUnderline,
            FontUnderlineStyle = lastCellDetail.FontUnderlineStyle,
            FontFillForeColorHexa = lastCellDetail.FontFillForeColorHexa,
            FillForeColorHexa = colorHexa,
            LineForeColorHexa = lastCellDetail.LineForeColorHexa,
            LineDashStyle = lastCellDetail.LineDashStyle
        };
    }    

    #endregion

    #region INTERNAL SUBCLASSES

    /// <summary>
    /// A cell's position in CellDetails is its column number minus one.
    /// </summary>
    internal class RowDetail
    {
        /// <summary>
        /// Cell details located in row.
        /// </summary>
        [JsonProperty(PropertyName = nameof(CellDetails))]
        public List<CellDetail> CellDetails { get; init; } = [];
    }

    /// <summary>
    /// The color strings are read back with PuColor.CreateFromHtmlColor when a cell is restored.
    /// </summary>
    internal class CellDetail
    {
        [JsonProperty(PropertyName = nameof(Text))]
        public string Text { get; set; }

        [JsonProperty(PropertyName = nameof(FontName))]
        public string FontName { get; set; }

        [JsonProperty(PropertyName = nameof(FontSize))]
        public float FontSize { get; set; }

        [JsonProperty(PropertyName = nameof(FontColorHexa))]
        public string FontColorHexa { get; set; }

        [JsonProperty(PropertyName = nameof(FontBold))]
        public MsoTriState FontBold { get; set; }

        [JsonProperty(PropertyName = nameof(FontItalic))]
        public MsoTriState FontItalic { get; set; }

        [JsonProperty(PropertyName = nameof(FontUnderline))]
        public MsoTriState FontUnderline { get; set; }

        [JsonProperty(PropertyName = nameof(FontUnderlineStyle))]
        public MsoTextUnderlineType FontUnderlineStyle { get; set; }

        [JsonProperty(PropertyName = nameof(FontFillForeColorHexa))]
        public string FontFillForeColorHexa { get; set; }

        [JsonProperty(PropertyName = nameof(FillForeColorHexa))]
        public string FillForeColorHexa { get; set; }

        [JsonProperty(PropertyName = nameof(LineForeColorHexa))]
        public string LineForeColorHexa { get; set; }

        [JsonProperty(PropertyName = nameof(LineDashStyle))]
        public MsoLineDashStyle LineDashStyle { get; set; }
    }

    #endregion
}
