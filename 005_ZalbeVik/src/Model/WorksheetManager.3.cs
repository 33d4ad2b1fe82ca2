/*
 * Carries out worksheet-level commands for the Excel add-in through one lazily created shared
 * instance. The shape helpers wrap Worksheet.Shapes and ChartObjects calls. Overloads without a
 * worksheet use ConstantsExcel.Instance.ActiveSheet, and the Create* variants wrap the result in
 * an ExcelShape. Range commands either check that Application.Selection is a Range (posting a
 * notification and returning when it is not) or prompt through SelectRange, and then pass the
 * chosen Range or PuRange to an overload that does the work. Swap and flip operations move content
 * through a free scratch block that GetEmptyRange finds.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Managers;
using ZalbeVik.Model.Enums;
using ZalbeVik.Model.Formula;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Views;
using ZalbeVik.Views.Move;
using ZalbeVik.Views.Text;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Notifications;
using ZaltaVan.Properties;
using ZaltaVan.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Range = Microsoft.Office.Interop.Excel.Range;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using ShapeRange = Microsoft.Office.Interop.Excel.ShapeRange;

namespace ZalbeVik.Model
{
    /// <summary>
    /// Derives from OfficeObjectManager and overrides its shape creation, unselect, group and
    /// ungroup members. Callers reach it only through Instance, because the constructor is private.
    /// </summary>
    internal class WorksheetManager : OfficeObjectManager
    {
        /// <summary>
        /// Set on the first read of Instance and never reset in this class.
        /// </summary>
        private static WorksheetManager _instance;
        private static readonly object Lock = new object();

        private WorksheetManager()
        {
        }

        public static WorksheetManager Instance
        {
            get
            {
                // The unlocked check returns the existing object without taking the lock. The
                // second check inside the lock stops two threads that both passed the first check
                // from each creating an instance.
                if (_instance != null) return _instance;
                lock (Lock)
                {
                    if (_instance != null) return _instance;
                    _instance = new WorksheetManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Adds the auto shape to the active sheet and returns it wrapped, so callers working with
        /// OfficeShape need not touch the interop Shape.
        /// </summary>
        public override OfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top,
            float width, float height)
        {
            Shape shape = AddShape(msoAutoShapeType, left, top, width, height);
            return new ExcelShape(shape);
        }

        /// <summary>
        /// Targets the sheet that ConstantsExcel.Instance.ActiveSheet reports. Position and size
        /// are passed to Excel unchanged.
        /// </summary>
        public Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            Shape newAddedShape = AddShape(ConstantsExcel.Instance.ActiveSheet, msoAutoShapeType, left, top, width,
                height);
            return newAddedShape;
        }

        /// <summary>
        /// Same as the active-sheet override, but places the shape on the given worksheet.
        /// </summary>
        public OfficeShape CreateOfficeShape(Worksheet worksheet, MsoAutoShapeType msoAutoShapeType, float left,
            float top, float width, float height)
        {
            Shape shape = AddShape(worksheet, msoAutoShapeType, left, top, width, height);
            return new ExcelShape(shape);
        }

        public Shape AddShape(Worksheet worksheet, MsoAutoShapeType msoAutoShapeType, float left, float top, float width,
            float height)
        {
            var newAddedShape =
                worksheet.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            return newAddedShape;
        }

        /// <summary>
        /// ChartObjects() is untyped in the interop, so it is cast before Add. The returned
        /// ChartObject is the container that holds the chart, not a Shape.
        /// </summary>
        public ChartObject AddChart(Worksheet worksheet, double left, double top, double width, double height)
        {
            var newAddedShape = ((ChartObjects)worksheet.ChartObjects()).Add(left, top, width, height);
            return newAddedShape;
        }

        /// <summary>
        /// Text box on the active sheet; the orientation decides which way the text runs.
        /// </summary>
        public Shape AddTextBox(MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            var newAddedShape =
                AddTextBox(ConstantsExcel.Instance.ActiveSheet, msoTextOrientation, left, top, width,
                    height);
            return newAddedShape;
        }

        public OfficeShape CreateTextBox(Worksheet worksheet, MsoTextOrientation msoTextOrientation, float left,
            float top, float width, float height)
        {
            var shape = AddTextBox(worksheet, msoTextOrientation, left, top, width, height);
            return new ExcelShape(shape);
        }

        /// <summary>
        /// Note the interop method is spelled AddTextbox, with a lower-case b.
        /// </summary>
        public Shape AddTextBox(Worksheet worksheet, MsoTextOrientation msoTextOrientation, float left, float top,
            float width, float height)
        {
            var newAddedShape =
                worksheet.Shapes.AddTextbox(msoTextOrientation, left, top, width, height);
            return newAddedShape;
        }

        /// <summary>
        /// Connector on the active sheet. Here width and height are passed through in the places
        /// where the other helpers take them.
        /// </summary>
        public Shape AddConnector(MsoConnectorType msoConnectorType, float left, float top, float width, float height)
        {
            var newAddedShape =
                AddConnector(ConstantsExcel.Instance.ActiveSheet, msoConnectorType, left, top, width, height);
            return newAddedShape;
        }

        public OfficeShape CreateConnector(Worksheet worksheet, MsoConnectorType msoConnectorType, float left,
            float top, float width, float height)
        {
            var shape = AddConnector(worksheet, msoConnectorType, left, top, width, height);
            return new ExcelShape(shape);
        }

        public Shape AddConnector(Worksheet worksheet, MsoConnectorType msoConnectorType, float left, float top,
            float width, float height)
        {
            var newAddedShape =
                worksheet.Shapes.AddConnector(msoConnectorType, left, top, width, height);
            return newAddedShape;
        }

        /// <summary>
        /// Picture on the active sheet. The link and save flags are handed to Excel as given.
        /// </summary>
        public Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left,
            float top, float width, float height)
        {
            var newAddedShape =
                AddPicture(ConstantsExcel.Instance.ActiveSheet, fileName, linkToFile, saveWithDocument, left,
                    top, width, height);
            return newAddedShape;
        }

        public Shape AddPicture(Worksheet worksheet, string fileName, MsoTriState linkToFile,
            MsoTriState saveWithDocument, float left,
            float top, float width, float height)
        {
            var newAddedShape =
                worksheet.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, width, height);
            return newAddedShape;
        }

        /// <summary>
        /// Builds a selection of every used cell that meets the chosen test, combining matches with
        /// Union, and then selects the result. Cells are visited by a single index over UsedRange,
        /// which runs across each row and then down. For example, if UsedRange is B2:C3, Count is 4
        /// and k = 1..4 visits B2, C2, B3, C3.
        /// </summary>
        internal void Select(SelectType selectType)
        {
            Range resultRange = null;
            int rangesFoundCount = 0;
            // Both the selection and the active sheet must have the interop types. Otherwise the
            // user gets a notification and nothing changes.
            if (ConstantsExcel.Instance.Application.Selection is not Range range ||
                ConstantsExcel.Instance.Application.ActiveSheet is not Worksheet worksheet)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                    Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }

            // The top-left cell of the selection is the reference. Only the fill-colour and
            // text-colour tests compare against it.
            Range selectedRange = range.Cells[1, 1];
            var usedRange = worksheet.UsedRange;
            for (int k = 1; k <= usedRange.Count; k++)
            {
                Range usedRangeCell = usedRange[k, Type.Missing];
                bool? meetCondition = null;
                switch (selectType)
                {
                    case SelectType.FillColor:
                        // Colours are compared as whole values, so two cells match only if they
                        // have exactly the same colour number.
                        meetCondition = selectedRange.Interior.Color == usedRangeCell.Interior.Color;
                        break;
                    case SelectType.TextColor:
                        meetCondition = selectedRange.Font.Color == usedRangeCell.Font.Color;
                        break;
                    case SelectType.Bold:
                        // Bold, italic and merged checks look only at the scanned cell, not at the
                        // reference cell. A cell with mixed formatting reads null for bold or
                        // italic and counts as neither.
                        meetCondition = (usedRangeCell.Font.Bold as bool?) == true;
                        break;
                    case SelectType.Italic:
                        meetCondition = (usedRangeCell.Font.Italic as bool?) == true;
                        break;
                    case SelectType.Underline:
                        // Any underline style other than none counts, so single, double and
                        // accounting underlines all match.
                        meetCondition = (int)usedRangeCell.Font.Underline != (int)XlUnderlineStyle.xlUnderlineStyleNone;
                        break;
                    case SelectType.Visible:
                        // This case does not use the cell loop. It selects the visible cells of
                        // the whole sheet and returns on the first iteration, before any union is
                        // built.
                        worksheet.Cells.SpecialCells(XlCellType.xlCellTypeVisible).Select();
                        return;
                    case SelectType.MergedCells:
                        // MergeCells on one cell is a plain boolean, so it can be cast directly.
                        meetCondition = (bool)usedRangeCell.MergeCells;
                        break;
                    default:
                        // An unhandled SelectType throws on the first scanned cell, before
                        // anything is selected.
                        throw new InvalidEnumArgumentException();
                }

                if (meetCondition != true) continue;
                // The first match starts the range, and each later match is unioned onto it. The
                // address carries no sheet name, so it is resolved through Application.Range
                // against the active sheet.
                resultRange = resultRange == null
                    ? ConstantsExcel.Instance.Application.Range[usedRangeCell.get_Address()]
                    : ConstantsExcel.Instance.Application.Union(resultRange,
                        ConstantsExcel.Instance.Application.Range[usedRangeCell.get_Address()]);
                rangesFoundCount++;
            }

            // When no cell matches, the current selection is left as it was and no message is
            // shown.
            if (rangesFoundCount > 0) resultRange?.Select();
        }

        /// <summary>
        /// Recalculates only the selected cells, one at a time, with Range.Calculate instead of
        /// recalculating the whole workbook.
        /// </summary>
        internal void CalculateSelection()
        {
            if (ConstantsExcel.Instance.Application.Selection is not Range range)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                    Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }

            for (int k = 1; k <= range.Count; k++)
            {
                // Indexed items that do not come back as a Range are skipped rather than cast.
                if (range[k] is not Range excelRange) continue;
                excelRange.Calculate();
            }
        }

        /// <summary>
        /// Unhides every row and column of the active sheet. To do this it selects all cells,
        /// clears Hidden on their entire rows and columns, and then moves the selection to A1 so
        /// the whole-sheet selection is not left behind.
        /// </summary>
        internal void ShowAllCells()
        {
            ConstantsExcel.Instance.Application.Cells.Select();
            Range range = ConstantsExcel.Instance.Application.Selection;
            range.EntireColumn.Hidden = false;
            range.EntireRow.Hidden = false;
            ConstantsExcel.Instance.Application.Range["A1"].Select();
        }

        internal void CreateLinkedPicture()
        {
            // Runs Excel's built-in Camera command by its control id. What happens next is left to
            // Excel.
            ConstantsExcel.Instance.Application.CommandBars.ExecuteMso("Camera");
        }

        /// <summary>
        /// The view is built first so that it can check the current cells. Merged cells stop the
        /// command with a notification.
        /// </summary>
        internal void DeleteEmptyCells()
        {
            var view = new DeleteEmptyCellsView();

            if (view.HasMergedCells())
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_REMOVE_MERGED_CELLS_FROM_THE_SELECTION_AND_TRY_AGAIN,
                    Translations.NOTIFICATION_TITLE_PLEASE_REMOVE_MERGED_CELLS_FROM_THE_SELECTION_AND_TRY_AGAIN));
                return;
            }

            // The dialog opens only when the view's HasChooseRange check returns true. Otherwise
            // the command ends silently.
            if (view.HasChooseRange())
            {
                DialogHelper.Instance.ShowAsOfficeDialog(view);
            }
        }

        /// <summary>
        /// Prompts for a source range and then a destination range; cancelling either prompt ends
        /// the command. The copy itself is handed to ProgressManager.Start. Exceptions raised here,
        /// including those from the prompts, are posted as error notifications.
        /// </summary>
        internal void CopyPasteVisibleCells()
        {
            try
            {
                // The source prompt is pre-filled with the current selection when it spans more
                // than one cell.
                PuRange rangeCopy = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_COPY_COLON,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_COPY_COLON);
                if (rangeCopy == null) return;
                // Type.Missing as the default makes the destination prompt open empty instead of
                // showing the current selection.
                PuRange rangeDestination = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE_COLON,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE_COLON, Type.Missing);
                if (rangeDestination == null) return;
                ProgressManager.Start(Translations.COPY_PASTE_VISIBLE_CELLS, new(() =>
                {
                    CopyPasteVisibleCells(rangeCopy.Range, rangeDestination.Range);
                })
                );
            }
            catch (Exception e)
            {
                NotificationManager.AddErrorNotification(e);
            }
        }

        /// <summary>
        ///     Copies the data of only the selected cells from one range to another range
        /// </summary>
        internal void CopyPasteVisibleCells(Range rangeCopy, Range rangeDestination)
        {
            // Copies values only, not formulas or formats. Each visible source cell goes to the
            // visible destination cell at the same position in enumeration order. The two ranges
            // must report the same visible row and column counts, or the user gets a notification
            // instead.
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                // All the visible-cell counts come from SpecialCells, which raises an error when a
                // range has no visible cells. Screen updating is still restored in finally.
                var numerOfRowsToCopy = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
                var numerOfColumnsToCopy = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;
                var numerOfRowsToPast = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
                var numerOfColumnsToPast = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns
                    .Count;
                // The loop bound is the number of visible cells in the source range.
                var counter = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Count;
                if (numerOfRowsToCopy == numerOfRowsToPast && numerOfColumnsToCopy == numerOfColumnsToPast)
                {
                    // Source values are collected first so the destination loop can take them by
                    // position with the counter i.
                    var sourceCells = new List<Range>();
                    foreach (Range cell in rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells)
                        sourceCells.Add(cell);
                    var i = 0;
                    // The counter check leaves extra destination cells untouched once every source
                    // value has been written. Cells whose row is hidden are skipped without using
                    // up a source value.
                    foreach (Range cell in rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells)
                        if (i < counter && !cell.EntireRow.Hidden)
                            cell.Value = sourceCells[i++].Value;
                }
                else
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS,
                        Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS));
                }
            }
            finally
            {
                // Screen updating is set to true here even if it was off before the call.
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Prompts for the table, headers included. Cancelling returns without creating a sheet.
        /// </summary>
        internal void UnPivotTable()
        {
            PuRange tableRange =
                SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_TABLE_TO_UNPIVOT_INCLUDING_HEADERS,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_TABLE_TO_UNPIVOT_INCLUDING_HEADERS);
            if (tableRange == null) return;
            UnPivotTable(tableRange.Range);
        }

        /// <summary>
        /// Writes the table as a three-column list on a newly added sheet and returns that sheet.
        /// The first table row is treated as column headers and the first column as row labels.
        /// Each data cell becomes one output row holding its row label, its column header and its
        /// value. For example, a 3×3 table (a header row plus two data rows, a label column plus
        /// two value columns) fills A1:C4. Row 1 is label 1 with header 1, row 2 is label 1 with
        /// header 2, and so on.
        /// </summary>
        internal Worksheet UnPivotTable(Range table)
        {
            Worksheet worksheet = ConstantsExcel.Instance.Application.Sheets.Add();

            var tot_rows = table.Rows.Count;
            var tot_columns = table.Columns.Count;
            var row_i = 0;

            // Both loops start at 1, one past the header row and the label column. A table with
            // only one row or one column therefore produces an empty sheet.
            for (var i = 1; i <= tot_rows - 1; i++)
            for (var j = 1; j <= tot_columns - 1; j++)
            {
                // row_i counts output rows across both loops, so rows are written one after
                // another with no gaps.
                row_i++;
                worksheet.Range["A" + row_i.ToString()].Value = table.Cells[1 + i, 1].Value;
                worksheet.Range["B" + row_i.ToString()].Value = table.Cells[1, 1 + j].Value;
                worksheet.Range["C" + row_i.ToString()].Value = table.Cells[1 + i, 1 + j].Value;
            }

            return worksheet;
        }


        /// <summary>
        /// Takes the column before the row, the reverse of Cells[row, column], and reads from the
        /// active sheet.
        /// </summary>
        internal string GetCellStringValue(int colIndex, int rowIndex)
        {
            var sheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            return GetCellStringValue(sheetName, colIndex, rowIndex);
        }


        internal string GetCellStringValue(string sheetName, int colIndex, int rowIndex)
        {
            // The sheet is looked up by name in the active workbook, and the indexes are swapped
            // back into Excel's row-then-column order.
            Range range = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName].Cells[rowIndex, colIndex];
            // An empty cell gives an empty string. Any other value gives its ToString text, so
            // numbers and dates come back as text.
            if (range.Value == null) return string.Empty;
            string returnVal = range.Value.ToString();
            return range.Value != null ? returnVal : string.Empty;
        }

        /// <summary>
        /// Reads the active sheet's cell through PuCell.GetValue. The return value and the number
        /// written to value are exactly what that call produces.
        /// </summary>
        internal bool GetCellNumberValue(int colIndex, int rowIndex, out double value)
        {
            var sheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            var result = PuCell.GetValue(ConstantsExcel.Instance.Application, sheetName, colIndex, rowIndex, out var outputStr);
            value = outputStr;
            return result;
        }

        /// <summary>
        /// Opens the absolute/relative dialog only when the current selection is a range.
        /// </summary>
        internal void ChangeAbsoluteRelative()
        {
            if (ConstantsExcel.Instance.Application.Selection is not Range selectedRange)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                    Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }

            var view = new ChangeAbsoluteRelativeView();

            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        /// <summary>
        /// An outline around the selection plus the lines between rows.
        /// </summary>
        internal void HorizontalBorders()
        {
            SetBorders(true, false);
        }

        /// <summary>
        /// An outline around the selection plus the lines between columns.
        /// </summary>
        internal void VerticalBorders()
        {
            SetBorders(false, true);
        }

        /// <summary>
        /// An outline around the selection plus all inside lines.
        /// </summary>
        internal void AllBorders()
        {
            SetBorders(true, true);
        }

        /// <summary>
        /// Always draws the outer box, then adds inside lines as requested. Existing borders are
        /// cleared first, so switching styles does not keep old lines. For example, running
        /// HorizontalBorders after AllBorders would otherwise leave the vertical inside lines in
        /// place.
        /// </summary>
        private void SetBorders(bool isHorizontalBorder, bool isVerticalBorder)
        {
            if (ConstantsExcel.Instance.Application.Selection is not Range range)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                    Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }

            // Setting LineStyle on the Borders collection clears every border of the range before
            // the chosen ones are drawn again.
            range.Borders.LineStyle = XlLineStyle.xlLineStyleNone;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;

            if (isHorizontalBorder)
            {
                range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            }

            if (isVerticalBorder)
            {
                range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            }
        }

        /// <summary>
        /// A range selection swaps the contents of two areas. Any other selection is read as
        /// shapes, and their positions are swapped.
        /// </summary>
        internal void SwapPositions()
        {
            if (ConstantsExcel.Instance.Application.Selection is Range selectedRangeResult)
            {
                if (CanSwap(selectedRangeResult)) SwapRanges(selectedRangeResult);
            }
            else
            {
                ShapeRange shapeRange = ConstantsExcel.Instance.Application.Selection.ShapeRange;
                if (shapeRange != null) SwapShapes(shapeRange);
            }
        }

        /// <summary>
        /// The two blocks must be separate areas of one multi-area selection, as made with
        /// Ctrl-click. Any other count gets a notification.
        /// </summary>
        private bool CanSwap(Range selectedRanges)
        {
            if (selectedRanges.Areas.Count != 2)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS,
                    Translations.NOTIFICATION_TITLE_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS));
                return false;
            }

            return true;
        }

        /// <summary>
        /// The areas must have equal row and column counts, because the swap moves each block into
        /// the other's place.
        /// </summary>
        private bool CanSwap(Range beginRange, Range endRange)
        {
            if (beginRange.Rows.Count != endRange.Rows.Count || beginRange.Columns.Count != endRange.Columns.Count)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS,
                    Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Swaps only the formatting of two selected areas and leaves their values where they are.
        /// </summary>
        internal void SwapFormat()
        {
            if (ConstantsExcel.Instance.Application.Selection is not Range range)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_RANGES,
                    Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_RANGES));
                return;
            }

            if (CanSwap(range)) SwapRangesFormat(range);
        }

        private void SwapRangesFormat(Range selectedRanges)
        {
            // Area indexes in the interop start at 1.
            var beginRange = selectedRanges.Areas[1];
            var endRange = selectedRanges.Areas[2];
            SwapRangesFormat(beginRange, endRange);
        }


        internal void SwapRanges(Range selectedRanges)
        {
            var beginRange = selectedRanges.Areas[1];
            var endRange = selectedRanges.Areas[2];
            SwapRanges(beginRange, endRange);
        }

        /// <summary>
        /// Rotates the two blocks through a free scratch block with three cuts: begin to scratch,
        /// end to begin's address, then scratch to end's address. Cut moves values, formulas and
        /// formats together. The addresses are taken as strings before any cut and resolved on the
        /// active sheet.
        /// </summary>
        internal void SwapRanges(Range beginRange, Range endRange)
        {
            if (!CanSwap(beginRange, endRange))
                return;
            var puRangeBeginRange = new PuRange(beginRange);
            // The scratch search starts at row 1 of column 11229 and moves down until a block of
            // the same size is completely empty.
            var addressRangeEmpty = GetEmptyRange(puRangeBeginRange, 1, 11229);
            var addressBeginRange = beginRange.get_Address();
            var addressEndRange = endRange.get_Address();
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                //Cut the firstRange
                beginRange.Cut(ConstantsExcel.Instance.ActiveSheet.Range[addressRangeEmpty]);
                //Cut the secondRange
                endRange.Cut(ConstantsExcel.Instance.ActiveSheet.Range[addressBeginRange]);
                //Paste the newRange
                ConstantsExcel.Instance.ActiveSheet.Range[addressRangeEmpty].Cut(ConstantsExcel.Instance.ActiveSheet.Range[addressEndRange]);
                // Leaves both swapped areas selected.
                ConstantsExcel.Instance.Application.Union(beginRange, endRange).Select();
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Uses the same three-step rotation through a scratch block as SwapRanges, but with Copy
        /// and PasteSpecial of formats only, so values stay put. This goes through the clipboard
        /// and does not turn off screen updating.
        /// </summary>
        internal void SwapRangesFormat(Range beginRange, Range endRange)
        {
            if (!CanSwap(beginRange, endRange))
                return;
            var puRangeBeginRange = new PuRange(beginRange);
            var puRangeEndRange = new PuRange(endRange);
            var addressRangeEmpty = GetEmptyRange(puRangeBeginRange, 1, 11229);
            var puRangeEmptyRange = PuRange.Create(addressRangeEmpty);

            // Step one saves begin's formats in the scratch block, so they survive when step two
            // overwrites them with end's formats.
            puRangeBeginRange.Range.Copy();
            puRangeEmptyRange.Range.PasteSpecial(XlPasteType.xlPasteFormats);

            puRangeEndRange.Range.Copy();
            puRangeBeginRange.Range.PasteSpecial(XlPasteType.xlPasteFormats);

            puRangeEmptyRange.Range.Copy();
            puRangeEndRange.Range.PasteSpecial(XlPasteType.xlPasteFormats);

            // The scratch block keeps the copied formats until they are cleared here, so they do
            // not linger far out on the sheet.
            puRangeEmptyRange.Range.ClearFormats();
            ConstantsExcel.Instance.Application.Union(puRangeBeginRange.Range, puRangeEndRange.Range).Select();
        }

        /// <summary>
        /// Starts the search at the range's own top-left cell. If the range itself is empty, its
        /// own address comes back.
        /// </summary>
        internal string GetEmptyRange(Range range)
        {
            var puRange = new PuRange(range);
            return GetEmptyRange(puRange, puRange.StartRow, puRange.StartColumn);
        }

        internal string GetEmptyRange(PuRange puRange)
        {
            return GetEmptyRange(puRange, puRange.StartRow, puRange.StartColumn);
        }

        /// <summary>
        /// Moves a window the size of puRange down one row at a time until every cell in it is
        /// empty, then returns that window's address. For example, a 2×3 block starting at row 1,
        /// column 11229 with values in row 2 fails at offset 0 (rows 1–2) and offset 1 (rows 2–3).
        /// It succeeds at offset 2, giving columns 11229–11231 on rows 3–4.
        /// </summary>
        internal string GetEmptyRange(PuRange puRange, int startRow, int startColumn)
        {
            var lastRow = startRow + puRange.Rows - 1;
            var lastColumn = startColumn + puRange.Columns - 1;
            var offset = 0;
            while (!IsEmptyRange(puRange, startRow, startColumn, offset))
                offset++;

            // GetRangeAddress takes the column before the row for both corners.
            return PuRange.GetRangeAddress(startColumn, startRow + offset, lastColumn, lastRow + offset);
        }

        /// <summary>
        /// Creates an ExcelCell for every position in the shifted window (row first, then column)
        /// and reports the window as empty only if none has a value.
        /// </summary>
        private bool IsEmptyRange(PuRange puRange, int rowStart, int colStart, int offset = 0)
        {
            var cells = new List<PuCell>();
            for (var i = 0; i < puRange.Rows; i++)
            for (var k = 0; k < puRange.Columns; k++)
            {
                PuCell cell = new ExcelCell(rowStart + i + offset, colStart + k);
                cells.Add(cell);
            }

            return !cells.Any(puCell => puCell.HasValue);
        }

        /// <summary>
        /// The single-cell version of the downward search. rowIndex is raised once for every row
        /// skipped, so the caller's counter moves with the result. For example, rowIndex 5 and two
        /// filled cells below the start give offset 2, rowIndex 7, and the address of startRow + 2.
        /// </summary>
        internal string GetEmptyCell(int startRow, int startColumn, ref int rowIndex)
        {
            var offset = 0;
            while (!IsEmptyCell(startRow, startColumn, offset))
            {
                offset++;
                rowIndex = rowIndex + 1;
            }

            return PuRange.GetRangeAddress(startColumn, startRow + offset);
        }

        private bool IsEmptyCell(int rowStart, int colStart, int offset = 0)
        {
            PuCell cell = new ExcelCell(rowStart + offset, colStart);
            return !cell.HasValue;
        }

        /// <summary>
        /// Pastes the source into the destination as links, so the destination gets formulas
        /// pointing back to the source cells rather than copied values. Screen updating is always
        /// set back to true at the end.
        /// </summary>
        internal void CopyRange(Range range, Range destinationRange)
        {
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                // Clears any copy that was already pending before the new copy starts.
                ConstantsExcel.Instance.Application.CutCopyMode = 0;
                // The source sheet is activated first, because Excel can select a range only on
                // the active sheet. The destination sheet is activated the same way below.
                ConstantsExcel.Instance.Application.Sheets[range.Worksheet.Name].Select(true);
                range.Select();
                ConstantsExcel.Instance.Application.Selection.Copy();
                // Pauses 400 ms between the copy and the paste.
                Thread.Sleep(400);
                destinationRange.Worksheet.Select(true);
                destinationRange.Select();
                ConstantsExcel.Instance.Application.Sheets[destinationRange.Worksheet.Name].Paste(Link: true);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Only Left and Top are swapped, so two shapes of different sizes trade top-left corners,
        /// not centres. For example, A at (10, 20) and B at (200, 50) end with A at (200, 50) and B
        /// at (10, 20).
        /// </summary>
        private void SwapShapes(ShapeRange shapeRange)
        {
            if (shapeRange.Count != 2)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS,
                    Translations.NOTIFICATION_TITLE_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS));
                return;
            }

            // ShapeRange.Item uses 1-based indexes.
            var firstShape = shapeRange.Item(1);
            var secondShape = shapeRange.Item(2);
            var tempLeft = firstShape.Left;
            var tempTop = firstShape.Top;
            firstShape.Left = secondShape.Left;
            secondShape.Left = tempLeft;
            firstShape.Top = secondShape.Top;
            secondShape.Top = tempTop;
        }

        /// <summary>
        /// The format string is applied to the whole selected range as an Excel number-format code.
        /// </summary>
        internal void FormatDate(string format)
        {
            if (ConstantsExcel.Instance.Application.Selection is not Range range)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                    Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }

            range.NumberFormat = format;
        }

        /// <summary>
        /// Prompts for source and destination like CopyPasteVisibleCells; cancelling either prompt
        /// ends the command.
        /// </summary>
        internal void PasteExactFormula()
        {
            PuRange rangeCopy = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_COPY_COLON,
                Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_COPY_COLON);
            if (rangeCopy == null) return;
            PuRange rangeDestination = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE_COLON,
                Translations.SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE_COLON, Type.Missing);
            if (rangeDestination == null) return;
            PasteExactFormula(rangeCopy.Range, rangeDestination.Range);
        }

        /// <summary>
        /// Copies each cell's Formula text unchanged, so relative references are not shifted the
        /// way an Excel paste would shift them. For example, =A1 copied from B1 to D5 stays =A1.
        /// Plain constants come through as their value text. The size check uses visible cells, but
        /// the copy walks all cells, hidden ones included.
        /// </summary>
        internal void PasteExactFormula(Range rangeCopy, Range rangeDestination)
        {
            var numerOfRowsToCopy = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
            var numerOfColumnsToCopy = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;
            var numerOfRowsToPast = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
            var numerOfColumnsToPast = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns
                .Count;
            if (numerOfRowsToCopy == numerOfRowsToPast && numerOfColumnsToCopy == numerOfColumnsToPast)
            {
                var formulesList = new List<string>();
                foreach (Range range in rangeCopy.Cells)
                    formulesList.Add(range.Formula);
                // Source and destination cells are paired by single index, and the loop stops at
                // whichever range has fewer cells.
                for (int i = 1; i <= rangeDestination.Cells.Count && i <= formulesList.Count; i++)
                {
                    Range target = rangeDestination.Cells[i];
                    target.Formula = formulesList[i - 1];
                }
            }
            else
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS,
                    Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS));
            }
        }

        /// <summary>
        /// Selecting a cell drops any shape selection. As a side effect, the cell selection moves
        /// to A1.
        /// </summary>
        public override void UnSelectShapes()
        {
            ConstantsExcel.Instance.ActiveSheet.Range["A1"].Select();
        }

        internal ExcelShape GetFirstSelectedExcelShape()
        {
            Shape shape = GetFirstSelectedShape();
            return new ExcelShape(shape);
        }

        internal Shape GetFirstSelectedShape()
        {
            // Returns the first selected shape, or null when the selection's ShapeRange is not a
            // ShapeRange.
            Shape shape = (ConstantsExcel.Instance.Application.Selection.ShapeRange as ShapeRange)?.Item(1);
            return shape;
        }

        internal List<OfficeShape> GetSelectedShapes()
        {
            var shapes = new List<OfficeShape>();
            // Reads the shapes through the active window's selection. An empty list comes back
            // when that is not a ShapeRange.
            if (ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange is ShapeRange selectedShapes)
            {
                foreach (Shape shape in selectedShapes)
                {
                    shapes.Add(new ExcelShape(shape));
                }
            }

            return shapes;
        }

        /// <summary>
        /// With no shapes it returns null. With one shape it returns that shape as it is, and no
        /// group is created. Otherwise it clears the selection, selects each shape with false,
        /// groups the window's resulting ShapeRange, and clears the selection again before
        /// returning the new group.
        /// </summary>
        public override OfficeShape GroupShapes(params OfficeShape[] shapes)
        {
            if (shapes.Length == 0)
            {
                return null;
            }

            if (shapes.Length == 1)
            {
                return shapes[0];
            }

            UnSelectShapes();
            foreach (OfficeShape shape in shapes)
            {
                shape.Select(false);
            }

            Shape returnShape = ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            UnSelectShapes();
            return new ExcelShape(returnShape);
        }

        public override List<OfficeShape> UnGroupShape(OfficeShape shape)
        {
            // A shape that is not a group comes back alone in a list, so callers always get at
            // least one shape.
            if (!shape.IsGroup())
                return new() { shape };
            ShapeRange unGroupedShapes = shape.UnGroup() as ShapeRange;
            return GetShapes(unGroupedShapes);
        }

        /// <summary>
        /// Ungroups the selected shape; returns an empty list if it is not a group
        /// </summary>
        public List<OfficeShape> UnGroupShape()
        {
            ShapeRange shape = ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange;
            // Unlike the overload above, a selection that is not a group gives an empty list here.
            if (shape.Type == MsoShapeType.msoGroup)
            {
                var unGroupedShapes = shape.Ungroup();
                return GetShapes(unGroupedShapes);
            }

            return new List<OfficeShape>();
        }

        /// <summary>
        /// Wraps every shape in the ShapeRange, in its enumeration order.
        /// </summary>
        private List<OfficeShape> GetShapes(ShapeRange unGroupedShapes)
        {
            var shapes = new List<OfficeShape>();
            foreach (Shape unGroupedShape in unGroupedShapes)
            {
                shapes.Add(new ExcelShape(unGroupedShape));
            }
            return shapes;
        }


        /// <summary>
        /// Scans the active sheet's Shapes collection for the first matching ID and returns null
        /// when none matches.
        /// </summary>
        public OfficeShape GetShape(int shapeId)
        {
            foreach (Shape shape in ConstantsExcel.Instance.ActiveSheet.Shapes)
            {
                if (shape.ID == shapeId)
                    return new ExcelShape(shape);
            }

            return null;
        }

        /// <summary>
        /// Prompts for the range; cancelling does nothing.
        /// </summary>
        public void FlipVertically()
        {
            PuRange rangeToChange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_FLIP_VERTICALLY,
                Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_FLIP_VERTICALLY);
            if (rangeToChange == null) return;
            FlipVertically(rangeToChange);
        }

        /// <summary>
        /// Reverses the order of the columns by swapping them in pairs from the outside in. For
        /// example, five columns starting at column 3 give lastColumn 7. The loop runs while i &lt;
        /// 3 + 5/2 = 5, so it swaps (3,7) and (4,6) and leaves column 5 in place. Each pair goes
        /// through SwapRanges, which also checks that the two columns are the same size.
        /// </summary>
        private void FlipVertically(PuRange puRange)
        {
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                var address = puRange.FullAddress;
                var lastRow = puRange.StartRow + puRange.Rows - 1;
                var lastColumn = puRange.StartColumn + puRange.Columns - 1;
                for (int i = puRange.StartColumn, j = lastColumn; i < puRange.StartColumn + puRange.Columns / 2; i++, j--)
                {
                    var rangeAddress1 = PuRange.GetRangeAddress(i, puRange.StartRow, i, lastRow);
                    var rangeAddress2 = PuRange.GetRangeAddress(j, puRange.StartRow, j, lastRow);
                    Range range1 = puRange.Worksheet.Range[rangeAddress1];
                    Range range2 = puRange.Worksheet.Range[rangeAddress2];
                    SwapRanges(range1, range2);
                }

                // SwapRanges selects each pair it swaps, so the whole original range is selected
                // again before the success notice.
                ConstantsExcel.Instance.ActiveSheet.Range[address].Select();
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_VERTICALLY_FLIPPED,
                    Translations.NOTIFICATION_TITLE_RANGE_SUCCESSFULLY_VERTICALLY_FLIPPED, NotificationType.Success));
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Prompts for the range; cancelling does nothing.
        /// </summary>
        public void FlipHorizontally()
        {
            PuRange rangeToChange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_FLIP_HORIZONTALLY,
                Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_FLIP_HORIZONTALLY);
            if (rangeToChange == null) return;
            FlipHorizontally(rangeToChange);
        }

        /// <summary>
        /// Reverses the order of the rows by swapping them in pairs from the outside in. For
        /// example, rows 2–5 give lastRow 5. The loop runs while i &lt; 2 + 4/2 = 4, so it swaps
        /// (2,5) and (3,4). With an odd row count, the middle row stays where it is.
        /// </summary>
        private void FlipHorizontally(PuRange puRange)
        {
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                var address = puRange.FullAddress;
                var lastRow = puRange.StartRow + puRange.Rows - 1;
                var lastColumn = puRange.StartColumn + puRange.Columns - 1;
                for (int i = puRange.StartRow, j = lastRow; i < puRange.StartRow + puRange.Rows / 2; i++, j--)
                {
                    var rangeAddress1 = PuRange.GetRangeAddress(puRange.StartColumn, i, lastColumn, i);
                    var rangeAddress2 = PuRange.GetRangeAddress(puRange.StartColumn, j, lastColumn, j);
                    Range range1 = puRange.Worksheet.Range[rangeAddress1];
                    Range range2 = puRange.Worksheet.Range[rangeAddress2];
                    SwapRanges(range1, range2);
                }

                ConstantsExcel.Instance.ActiveSheet.Range[address].Select();
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_HORIZONTALLY_FLIPPED,
                    Translations.NOTIFICATION_TITLE_RANGE_SUCCESSFULLY_HORIZONTALLY_FLIPPED, NotificationType.Success));
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Opens the transpose dialog; this method does no range work itself.
        /// </summary>
        public void Transpose()
        {
            var transposeView = new TransposeView();
            DialogHelper.Instance.ShowAsOfficeDialog(transposeView);
        }

        /// <summary>
        /// Sets the alignment on whatever is selected, with no range check. The text is centred
        /// across the selected cells without merging them.
        /// </summary>
        internal void CenterAcrossSelection()
        {
            ConstantsExcel.Instance.Application.Selection.HorizontalAlignment =
                XlHAlign.xlHAlignCenterAcrossSelection;
        }

        /// <summary>
        /// The dialog opens only when the view finds merged cells. A progress update is sent just
        /// before it opens.
        /// </summary>
        internal void MergedCellsManager()
        {
            var mergedCellsManagerView = new MergedCellsManagerView();
            if (mergedCellsManagerView.HasMergedCells())
            {
                ProgressManager.Update("Opening");
                DialogHelper.Instance.ShowAsOfficeDialog(mergedCellsManagerView);
            }
        }

        internal void Concatenate()
        {
            var view = new ConcatenateView();
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        /// <summary>
        /// Returns the selection's address only when it spans more than one cell, and Type.Missing
        /// otherwise. The return type is object because Type.Missing is not a string. Callers pass
        /// the result as the InputBox default, so a single-cell selection gives an empty prompt.
        /// </summary>
        internal object GetSelectedRangeAddress()
        {
            var selectionAddress = (object)Type.Missing;
            if (ConstantsExcel.Instance.Application.Selection is Range range && range.Cells.Count > 1)
            {
                selectionAddress = range.get_Address();
            }

            return selectionAddress;
        }

        /// <summary>
        /// Null for a single cell or a selection that is not a range, matching the rule in
        /// GetSelectedRangeAddress.
        /// </summary>
        internal PuRange GetSelectedRange()
        {
            if (ConstantsExcel.Instance.Application.Selection is Range range && range.Cells.Count > 1)
            {
                return new PuRange(range);
            }

            return null;
        }

        public PuRange SelectRange(string prompt, string title)
        {
            var selectionAddress = GetSelectedRangeAddress();
            return SelectRange(prompt, title, selectionAddress);
        }

        /// <summary>
        /// Type 8 makes the Excel InputBox return a cell reference. Cancelling returns False, which
        /// the as cast turns into null, and null is passed on to callers as cancel.
        /// </summary>
        public PuRange SelectRange(string prompt, string title, object defaultAddress)
        {
            var selectedRange =
                ConstantsExcel.Instance.Application.InputBox(prompt, title, defaultAddress, Type: 8) as Range;
            if (selectedRange == null) return null;
            return new PuRange(selectedRange);
        }

        /// <summary>
        /// Opens the dialog for adding characters.
        /// </summary>
        public void AddCharacter()
        {
            var view = new CharacterAddView();
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        /// <summary>
        /// Opens the dialog for removing characters.
        /// </summary>
        public void RemoveCharacter()
        {
            var view = new CharacterRemoveView();
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        /// <summary>
        /// Prompts for the range, then rewrites its text cells as LOWER formulas.
        /// </summary>
        public void LowerCase()
        {
            PuRange rangeToChange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_LOWER_CASE,
                Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_LOWER_CASE);
            if (rangeToChange == null) return;
            LowerCase(rangeToChange);
        }

        public void LowerCase(PuRange puRange)
        {
            UpdateCaseWithFormula(puRange, "LOWER");
        }

        /// <summary>
        /// Prompts for the range, then rewrites its text cells as UPPER formulas.
        /// </summary>
        public void UpperCase()
        {
            PuRange rangeToChange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_UPPER_CASE,
                Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_UPPER_CASE);
            if (rangeToChange == null) return;
            UpperCase(rangeToChange);
        }

        public void UpperCase(PuRange puRange)
        {
            UpdateCaseWithFormula(puRange, "UPPER");
        }

        /// <summary>
        /// Prompts for the range, then rewrites its text cells as PROPER formulas.
        /// </summary>
        public void ProperCase()
        {
            PuRange rangeToChange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_PROPER_CASE,
                Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_PROPER_CASE);
            if (rangeToChange == null) return;
            ProperCase(rangeToChange);
        }

        public void ProperCase(PuRange puRange)
        {
            UpdateCaseWithFormula(puRange, "PROPER");
        }

        /// <summary>
        /// Each text or formula cell is rewritten as a case formula. Cells that already start with
        /// the same function are skipped so it is not wrapped twice; any other formula has its leading
        /// "=" removed and is wrapped whole, while plain text is passed as a text argument. Numbers,
        /// dates, booleans, errors and empty cells are left as they are.
        /// </summary>
        private static void UpdateCaseWithFormula(PuRange puRange, string formulaName)
        {
            // Walks the block column by column in sheet coordinates taken from the PuRange start
            // and size.
            for (int i = puRange.StartColumn; i < puRange.StartColumn + puRange.Columns; i++)
            {
                for (int j = puRange.StartRow; j < puRange.StartRow + puRange.Rows; j++)
                {
                    string value = (puRange.Worksheet.Cells[j, i]).Formula;
                    // A constant cell's Formula is its plain text, so only a leading "=" marks a
                    // real formula.
                    bool isFormula = value.StartsWith("=");
                    if (!isFormula && !(puRange.Worksheet.Cells[j, i].Value2 is string))
                        continue;
                    if (isFormula)
                    {
                        // For example, under UPPER, "=UPPER(A1)" is skipped, but "=LOWER(A1)" is
                        // wrapped a second time inside UPPER.
                        if (value.StartsWith($"={formulaName}("))
                            continue;
                        value = value.Substring(1);
                    }
                    // Plain text becomes a text parameter. A formula without its "=" is passed to
                    // FormulaHelper as an address-style parameter.
                    var param = !isFormula
                        ? (FormulaParamStrBase)FormulaParamStr.Create(value)
                        : FormulaParamAddress.Create(value);
                    string newFormula;
                    switch (formulaName)
                    {
                        case "UPPER":
                            newFormula = FormulaHelper.Instance.Upper(param);
                            break;
                        case "LOWER":
                            newFormula = FormulaHelper.Instance.Lower(param);
                            break;
                        case "PROPER":
                            newFormula = FormulaHelper.Instance.Proper(param);
                            break;
                        default:
                            // Any other name leaves the whole method at the first cell that would
                            // change, so nothing is written.
                            return;
                    }

                    puRange.Worksheet.Cells[j, i].Formula = newFormula;
                    if (!isFormula)
                    {
                        // For cells that held plain text, assigning Value2 to itself replaces the
                        // new formula with its result, so the cell holds text again. For example,
                        // "hello" under UPPER ends as the constant "HELLO". Cells that held
                        // formulas keep the wrapped formula.
                        puRange.Worksheet.Cells[j, i].Value2 = puRange.Worksheet.Cells[j, i].Value2;
                    }
                }
            }
        }

        public void SentenceCase()
        {
            PuRange rangeToChange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_SENTENCE_CASE,
                Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_SENTENCE_CASE);
            if (rangeToChange == null) return;
            SentenceCase(rangeToChange);
        }

        public void SentenceCase(PuRange puRange)
        {
            // The text is lower-cased first. The first letter of the text and the first character
            // after ., ? or ! plus whitespace are then upper-cased. ToUpper runs on the whole
            // match, which leaves the punctuation and spaces unchanged. For example, "HELLO world.
            // how ARE you" becomes "Hello world. How are you". The first branch matches only a–z,
            // so text that starts with any other character keeps it lower-case.
            var rx = new Regex(@"(^[a-z])|[?!.]\s+(.)", RegexOptions.ExplicitCapture);
            for (int i = puRange.StartColumn; i < puRange.StartColumn + puRange.Columns; i++)
            {
                for (int j = puRange.StartRow; j < puRange.StartRow + puRange.Rows; j++)
                {
                    // Value2 gives a formula cell's result, so a formula that returns text is
                    // written back as plain text and the formula is replaced. Non-text and empty
                    // cells are skipped.
                    string value = puRange.Worksheet.Cells[j, i].Value2 as string;
                    if (string.IsNullOrEmpty(value))
                        continue;
                    var lowerValue = value.ToLower();
                    var sentenceCase = rx.Replace(lowerValue,
                        s => s.Value.ToUpper());
                    puRange.Worksheet.Cells[j, i].Value2 = sentenceCase;
                }
            }
        }

        public void ToggleCase()
        {
            PuRange rangeToChange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_TOGGLE_CASE,
                Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_TOGGLE_CASE);
            if (rangeToChange == null) return;
            ToggleCase(rangeToChange);
        }

        public void ToggleCase(PuRange puRange)
        {
            for (int i = puRange.StartColumn; i < puRange.StartColumn + puRange.Columns; i++)
            {
                for (int j = puRange.StartRow; j < puRange.StartRow + puRange.Rows; j++)
                {
                    // Non-text cells give null here. Whatever GetToggledStr returns is written
                    // only when it is not empty.
                    string value = puRange.Worksheet.Cells[j, i].Value2 as string;
                    string newValue = ChangeCaseHelper.GetToggledStr(value);
                    if (!string.IsNullOrEmpty(newValue))
                        puRange.Worksheet.Cells[j, i].Value2 = newValue;
                }
            }
        }

        /// <summary>
        ///     Template method that increases performance by turning off calculation and display while manipulating the sheet's
        ///     contents
        /// </summary>
        /// <param name="action"></param>
        public void ManipulateSheetContent(Action action)
        {
            // The current settings are saved so finally puts back exactly what was there, unlike
            // the methods above that force ScreenUpdating to true.
            var calculation = ConstantsExcel.Instance.Application.Calculation;
            var screenUpdate = ConstantsExcel.Instance.Application.ScreenUpdating;

            try
            {
                // With manual calculation, formulas affected by the action are not recalculated
                // while it runs.
                ConstantsExcel.Instance.Application.Calculation = XlCalculation.xlCalculationManual;
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                // An exception from the action still passes through finally, so the settings are
                // restored before it reaches the caller.
                action();
            }
            finally
            {
                ConstantsExcel.Instance.Application.Calculation = calculation;
                ConstantsExcel.Instance.Application.ScreenUpdating = screenUpdate;
            }
        }
    }
}
