/*
 * Runs a set of Excel actions on the active workbook through the interop API. It creates shapes,
 * charts and pictures, selects cells by formatting, copies values into visible cells, unpivots
 * tables, swaps and flips ranges, groups shapes and changes text case. A single shared instance
 * comes from Instance. Most user-facing methods either read Application.Selection or ask for a
 * range through SelectRange. They report bad input with NotificationManager and usually record a
 * FeatureUsageHelper counter once the work is done. Swapping and flipping both go through
 * DoSwapRanges, which moves cells through a scratch block found by GetEmptyRange. Features that
 * need more input open a view through DialogHelper, and that view does the work.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZalbeVik.Model.Formula;
using ZalbeVik.Model.Enums;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Helpers.Extensions;
using ZalbeVik.Views;
using ZalbeVik.Views.Move;
using ZalbeVik.Views.Text;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Notifications;
using ZaltaVan.Views;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Enums;
using ZaltaVan.Views.Common;

namespace ZalbeVik.Model
{
    /// <summary>
    /// WorksheetManager class manage selection rules behaviors
    /// </summary>
    class WorksheetManager
    {
        /// <summary>
        /// Guards only the creation of the single instance in Instance; no other member takes this
        /// lock.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// Marked volatile so a thread that reads it outside the lock sees either null or a fully
        /// built instance.
        /// </summary>
        private static volatile WorksheetManager _instance;

        /// <summary>
        /// Private so that Instance is the only way to get an object of this class.
        /// </summary>
        private WorksheetManager()
        {
        }

        /// <summary>
        /// Singleton implementation, Lazy instanciation
        /// </summary>
        public static WorksheetManager Instance
        {
            // Double-checked creation: once the instance exists, callers return without taking the
            // lock.
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        // Checked again inside the lock because two threads can both see null at
                        // the outer test; only the first one to enter creates the instance.
                        if (_instance == null)
                        {
                            _instance = new WorksheetManager();
                        }
                    }
                }
                return _instance;
            }
        }

        #region Create and select shapes

        /// <summary>
        /// Adds the shape to the active sheet and wraps the interop Shape in ExcelShape, so callers
        /// get the IOfficeShape abstraction instead of the raw COM object.
        /// </summary>
        public IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            return new ExcelShape(AddShape(msoAutoShapeType, left, top, width, height));
        }

        /// <summary>
        /// Active-sheet overload; it forwards to the worksheet overload so both paths create shapes
        /// the same way.
        /// </summary>
        public Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            return AddShape(ConstantsExcel.Instance.ActiveSheet, msoAutoShapeType, left, top, width, height);
        }

        public IOfficeShape CreateOfficeShape(Worksheet worksheet, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            return new ExcelShape(AddShape(worksheet, msoAutoShapeType, left, top, width, height));
        }

        /// <summary>
        /// Position and size are passed to Shapes.AddShape without checks, so an invalid value
        /// fails inside Excel and the COM exception reaches the caller.
        /// </summary>
        public Shape AddShape(Worksheet worksheet, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            return worksheet.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
        }

        /// <summary>
        /// ChartObjects() is typed as object in the interop API, so it is cast before Add is
        /// called; the result is the new embedded chart container.
        /// </summary>
        public ChartObject AddChart(Worksheet worksheet, double left, double top, double width, double height)
        {
            return ((ChartObjects)worksheet.ChartObjects()).Add(left, top, width, height);
        }

        /// <summary>
        /// Uses the sheet ConstantsExcel reports as active; the worksheet overload below makes the
        /// actual Shapes.AddTextbox call.
        /// </summary>
        public Shape AddTextBox(MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            return AddTextBox(ConstantsExcel.Instance.ActiveSheet, msoTextOrientation, left, top, width, height);
        }

        /// <summary>
        /// Same active-sheet forwarding as the other creators, here for connectors.
        /// </summary>
        public Shape AddConnector(MsoConnectorType msoConnectorType, float left, float top, float width, float height)
        {
            return AddConnector(ConstantsExcel.Instance.ActiveSheet, msoConnectorType, left, top, width, height);
        }

        public IOfficeShape CreateTextBox(Worksheet worksheet, MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            return new ExcelShape(AddTextBox(worksheet, msoTextOrientation, left, top, width, height));
        }

        public Shape AddTextBox(Worksheet worksheet, MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            return worksheet.Shapes.AddTextbox(msoTextOrientation, left, top, width, height);
        }

        public IOfficeShape CreateConnector(Worksheet worksheet, MsoConnectorType msoConnectorType, float left, float top, float width, float height)
        {
            return new ExcelShape(AddConnector(worksheet, msoConnectorType, left, top, width, height));
        }

        public Shape AddConnector(Worksheet worksheet, MsoConnectorType msoConnectorType, float left, float top, float width, float height)
        {
            return worksheet.Shapes.AddConnector(msoConnectorType, left, top, width, height);
        }

        /// <summary>
        /// The file name and both MsoTriState flags go to Shapes.AddPicture as given. Whether the
        /// picture is linked or embedded is decided entirely by linkToFile and saveWithDocument.
        /// </summary>
        public Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width, float height)
        {
            return AddPicture(ConstantsExcel.Instance.ActiveSheet, fileName, linkToFile, saveWithDocument, left, top, width, height);
        }

        public Shape AddPicture(Worksheet worksheet, string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width, float height)
        {
            return worksheet.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, width, height);
        }
        #endregion

        #region cell selection actions

        /// <summary>
        /// Select selected cells, which have identical cell style of first cell
        /// </summary>
        internal void Select(SelectType selectType)
        {
            // Despite its name, this builds up the union of every matching cell. It stays null
            // until the first match.
            Range intersectWith = null;
            // Counts the matches; it is used only to decide whether anything gets selected at the
            // end.
            var index = 0;
            // The as-cast gives null when the selection is a shape, chart or other non-range
            // object, which triggers the error notification below.
            var range = ConstantsExcel.Instance.Application.Selection as Range;
            Worksheet worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet;
            if (worksheet == null || range == null)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, NotificationType.Error));
                return;
            }
            // Only the top-left cell of the selection is a reference, and only for the fill-color
            // and text-color cases. The Bold, Italic, Underline and MergedCells cases test each
            // cell on its own and ignore the selection's formatting.
            var firstSelectedRange = (Range)range.Cells[1, 1];
            // The whole used range of the sheet is scanned, not just the selection. For example,
            // with a used range of B2:C3, the loop visits indexes 1 to 4, which are B2, C2, B3 and
            // C3.
            var usedRange = worksheet.UsedRange;
            for (var i = 1; i <= usedRange.Count; i++)
            {
                var worksheetCell = (Range)usedRange[i];
                bool convertResult;
                switch (selectType)
                {
                    case SelectType.FillColor:
                        // The boxed color values are compared with Equals, so a cell matches only
                        // when its fill color has the same type and value as the reference cell's
                        // fill color.
                        convertResult = firstSelectedRange.Interior.Color.Equals(worksheetCell.Interior.Color);
                        break;
                    case SelectType.TextColor:
                        convertResult = firstSelectedRange.Font.Color.Equals(worksheetCell.Font.Color);
                        break;
                    case SelectType.Bold:
                        // Font.Bold returns null for a cell with mixed formatting; such a cell
                        // counts as not bold.
                        convertResult = (worksheetCell.Font.Bold as bool?) == true;
                        break;
                    case SelectType.Italic:
                        convertResult = (worksheetCell.Font.Italic as bool?) == true;
                        break;
                    case SelectType.Underline:
                        // Any underline style other than none counts, so single, double and
                        // accounting underlines are all selected.
                        convertResult = Convert.ToInt32(worksheetCell.Font.Underline) != (int)XlUnderlineStyle.xlUnderlineStyleNone;
                        break;
                    case SelectType.Visible:
                        // The Visible case does no per-cell test. On the first pass it selects
                        // every visible cell of the whole sheet and returns, so no usage counter
                        // is recorded for it.
                        worksheet.Cells.SpecialCells(XlCellType.xlCellTypeVisible).Select();
                        return;
                    case SelectType.MergedCells:
                        // Each visited cell is a single cell, so MergeCells is read as a plain
                        // boolean saying whether that cell belongs to a merged area.
                        convertResult = (bool)worksheetCell.MergeCells;
                        break;
                    default:
                        // An unknown SelectType throws on the first visited cell, before anything
                        // is selected.
                        throw new InvalidEnumArgumentException();
                }

                if (convertResult)
                {
                    // Each match is resolved again from its A1 address and added to the running
                    // union. The first match starts the union instead of joining an empty one.
                    intersectWith = intersectWith == null ? ConstantsExcel.Instance.Application.GetRange(worksheetCell.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1]) : ConstantsExcel.Instance.Application.Union(intersectWith, ConstantsExcel.Instance.Application.GetRange(worksheetCell.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1]));
                    index++;
                }
            }

            // With no matches, the current selection is left alone and no usage is recorded.
            if (index > 0)
            {
                intersectWith?.Select();
                FeatureUsageHelper.Update("EXCEL.SELECT_CELLS.SELECT", 1);
            }
        }

        /// <summary>
        /// Calculate selected cells
        /// </summary>
        internal void CalculateSelection()
        {
            // Non-range selections are rejected with the same notification as the other range
            // features.
            var selectedRanges = ConstantsExcel.Instance.Application.Selection as Range;
            if (selectedRanges == null)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, NotificationType.Error));
                return;
            }
            // Each cell is recalculated on its own through Range.Calculate, one index at a time.
            // The rest of the workbook is not recalculated.
            for (var i = 1; i <= selectedRanges.Count; i++)
            {
                (selectedRanges[i] as Range)?.Calculate();
            }
        }

        /// <summary>
        /// Selects all worksheet cells. Shows all hidden rows and Columns.
        /// </summary>
        internal void ShowAllCells()
        {
            // Selects every cell on the active sheet, then reads that selection back so the whole
            // sheet's columns and rows can be unhidden in one step each.
            ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Cells.Select();
            var excelObj = ConstantsExcel.Instance.Application.Selection as Range;
            if (excelObj != null)
            {
                excelObj.EntireColumn.Hidden = false;
                excelObj.EntireRow.Hidden = false;
            }
            // The selection is always moved to A1 afterwards, so the user's earlier selection is
            // not restored.
            ConstantsExcel.Instance.Application.GetRange("A1").Select();
            FeatureUsageHelper.Update("EXCEL.SHOW_ALL_CELLS.SHOW", 1);
        }

        internal void CreateLinkedPicture()
        {
            // Runs Excel's built-in Camera command through the ribbon command bars. No result is
            // checked and no usage is recorded here.
            ConstantsExcel.Instance.Application.CommandBars.ExecuteMso("Camera");
        }
        #endregion

        #region delete empty cells
        /// <summary>
        /// Delete Empty Cells
        /// Remove rows and column if there totaly empty
        /// </summary>
        internal void DeleteEmptyCells()
        {
            // The view checks for merged cells first. Merged cells abort the feature with an error
            // before any dialog opens.
            var puView = new DeleteEmptyCellsView();
            var hasMergedCells = puView.HasMergedCells();
            if (hasMergedCells)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_REMOVE_MERGED_CELLS_FROM_THE_SELECTION_AND_TRY_AGAIN, Translations.NOTIFICATION_TITLE_PLEASE_REMOVE_MERGED_CELLS_FROM_THE_SELECTION_AND_TRY_AGAIN, NotificationType.Error));
                return;
            }

            // The dialog opens only when the view reports a chosen range; otherwise the method
            // ends without a notification.
            bool hasChooseRange = puView.HasChooseRange();
            if (hasChooseRange)
            {
                DialogHelper.Instance.ShowAsOfficeDialog(puView);
            }
        }
        #endregion

        #region Copy/Paste visible
        /// <summary>
        /// Copy paste only column and rows that are visible
        /// </summary>
        internal void CopyPasteVisibleCells()
        {
            try
            {
                // The first prompt uses the current multi-cell selection as its default. The
                // destination prompt passes Type.Missing, so it opens empty. Cancelling either
                // prompt ends the feature.
                var rangeCopy = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_COPY_COLON, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_COPY_COLON);
                if (rangeCopy == null)
                {
                    return;
                }
                var rangeDestination = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE_COLON, Translations.SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE_COLON, Type.Missing);
                if (rangeDestination == null)
                {
                    return;
                }

                // The copy itself runs through ProgressManager.Start. Exceptions thrown while
                // prompting or starting it become an error notification instead of escaping.
                ProgressManager.Start(Translations.COPY_PASTE_VISIBLE_CELLS, () => CopyPasteVisibleCells(rangeCopy.Range, rangeDestination.Range));
            }
            catch (Exception ex)
            {
                NotificationManager.AddErrorNotification(ex);
            }
        }

        /// <summary>
        /// Entry point for callers that already have both ranges. The screen freezer is disposed at
        /// the end of the using block, even if the copy throws.
        /// </summary>
        internal void CopyPasteVisibleCells(Range rangeCopy, Range rangeDestination)
        {
            using (var a = ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                CopyPasteVisibleCellsImplementation(rangeCopy, rangeDestination);
            }
        }

        private void CopyPasteVisibleCellsImplementation(Range rangeCopy, Range rangeDestination)
        {
            // Only visible cells take part. When hidden rows or columns split them into several
            // areas, Excel reports Rows.Count and Columns.Count for the first area.
            var copyRange = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells;
            var numCopyRows = copyRange.Rows.Count;
            var numCopyColumns = copyRange.Columns.Count;
            var destinationRow = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
            var destinationColumn = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;
            // The visible cells of both ranges are listed in order (area by area: an index into a
            // range of several areas counts from the first area only) and paired by position.
            var copyCells = copyRange.Cast<Range>().ToList();
            var destinationCells = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Cast<Range>().ToList();
            // The number of pairs is the shorter list's length, so extra cells on either side are
            // ignored. For example, 6 visible source cells and 4 visible destination cells give 4
            // writes.
            var maxRow = Math.Min(copyCells.Count, destinationCells.Count);
            // A size mismatch aborts before any value is written, so the destination is never
            // partly filled by this check's failure.
            if (numCopyRows != destinationRow || numCopyColumns != destinationColumn)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS, Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS, NotificationType.Error));
                return;
            }

            for (var cellPosition = 0; cellPosition < maxRow; cellPosition++)
            {
                // Cells whose row is hidden are skipped. Only values are written, so formulas in
                // the source arrive as their computed results and formats are not copied.
                if (!destinationCells[cellPosition].EntireRow.Hidden)
                {
                    destinationCells[cellPosition].Value = copyCells[cellPosition].Value;
                }
            }

            // The counter is weighted by the source size; for example, 3 visible rows by 4 visible
            // columns records 12.
            FeatureUsageHelper.Update("EXCEL.COPY_PASTE_VISIBLE_CELLS.PASTE", numCopyRows * numCopyColumns);
        }
        #endregion

        #region UnPivot
        /// <summary>
        /// Un pivot a table
        /// </summary>
        internal void UnPivotTable()
        {
            // The prompt defaults to the current multi-cell selection. The chosen block must
            // include its header row and label column.
            var rangeRaw = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_TABLE_TO_UNPIVOT_INCLUDING_HEADERS, Translations.SELECT_RANGE_TITLE_SELECT_THE_TABLE_TO_UNPIVOT_INCLUDING_HEADERS);
            if (rangeRaw == null)
            {
                return;
            }
            UnPivotTable(rangeRaw.Range);
            FeatureUsageHelper.Update("EXCEL.UNPIVOT_TABLE.UNPIVOT", 1);
        }

        /// <summary>
        /// Reads the first row as column headers and the first column as row labels. It writes one
        /// output row per data cell into columns A, B and C of a newly added sheet, which is
        /// returned to the caller.
        /// </summary>
        internal Worksheet UnPivotTable(Range table)
        {
            var ws =
                (Worksheet) ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets.Add();
            // Both counts exclude the header row and label column. For example, a 3 by 3 table
            // gives 2 by 2 data cells and therefore 4 output rows.
            var maxRow = table.Rows.Count - 1;
            var maxCol = table.Columns.Count - 1;
            var rowCpt = 0;
            // Output rows go row by row through the data. The counter rowCpt numbers them from 1,
            // so no header line is written on the new sheet.
            for (var rowIndex = 1; rowIndex <= maxRow; rowIndex++)
            {
                for (var colIndex = 1; colIndex <= maxCol; colIndex++)
                {
                    rowCpt++;
                    // Column A gets the row label, column B the column header and column C the
                    // data cell where they meet. For a table whose data cell at row 2, column 2
                    // holds 5, output row 1 holds that row's label, that column's header and 5.
                    ws.Range["A" + rowCpt.ToString()].Value = table.Cells[1 + rowIndex, 1];
                    ws.Range["B" + rowCpt.ToString()].Value = table.Cells[1, 1 + colIndex];
                    ws.Range["C" + rowCpt.ToString()].Value = table.Cells[1 + rowIndex, 1 + colIndex];
                }
            }

            return ws;
        }
        #endregion

        #region string array cell value

        /// <summary>
        /// The column comes first in the argument list. The active sheet's name is passed to the
        /// name-based overload, which looks the sheet up again in the active workbook.
        /// </summary>
        internal string GetCellStringValue(int colIndex, int rowIndex)
        {
            var sheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            return GetCellStringValue(sheetName, colIndex, rowIndex);
        }

        /// <summary>
        /// Reads from the active sheet. The value is 0 whenever false is returned.
        /// </summary>
        internal static bool GetCellNumberValue(int colIndex, int rowIndex, out double value)
        {
            // Only a cell whose Value is a double succeeds. Text, blanks, booleans and errors
            // return false, and so does a date-formatted cell, because Range.Value returns it as a
            // DateTime.
            value = 0;
            // Cells takes the row first, while this method's parameters take the column first; the
            // arguments are swapped here on purpose.
            var cellValue = ConstantsExcel.Instance.ActiveSheet.Cells[rowIndex, colIndex].Value;
            if (cellValue is double number)
            {
                value = number;
                return true;
            }

            return false;
        }

        internal string GetCellStringValue(string sheetName, int colIndex, int rowIndex)
        {
            // The sheet is found by name in the active workbook. An empty cell gives an empty
            // string, and any other value is turned into text with ToString, which uses the
            // current culture.
            var value = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(sheetName).Cells[rowIndex, colIndex].Value;
            if (value == null)
            {
                return string.Empty;
            }
            var valueStr = value.ToString();
            if (valueStr != null)
            {
                return valueStr;
            }
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Change formula possition, it may be absolute or relative
        /// </summary>
        internal void ChangeAbsoluteRelative()
        {
            // Only checks that the selection is a range. The conversion itself is done by the
            // dialog view.
            var range = ConstantsExcel.Instance.Application.Selection as Range;
            if (range == null)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, NotificationType.Error));
                return;
            }
            var puView = new ChangeAbsoluteRelativeView();
            DialogHelper.Instance.ShowAsOfficeDialog(puView);
        }

        internal void HorizontalBorders()
        {
            // Draws the outline plus the inner horizontal lines.
            SetBorders(true, false);
        }

        internal void VerticalBorders()
        {
            // Draws the outline plus the inner vertical lines.
            SetBorders(false, true);
        }

        internal void AllBorders()
        {
            // Draws the outline plus both kinds of inner line.
            SetBorders(true, true);
        }

        private void SetBorders(bool isHorizontalBorder, bool isVerticalBorder)
        {
            var range = ConstantsExcel.Instance.Application.Selection as Range;
            if (range == null)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, NotificationType.Error));
                return;
            }
            // Every existing border in the selection is removed first, so lines the chosen mode
            // does not draw are cleared rather than kept.
            range.Borders.LineStyle = XlLineStyle.xlLineStyleNone;
            // The four outer edges are always drawn, whatever the flags say.
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            // Inner lines are added only for the directions requested by the calling wrapper.
            if (isHorizontalBorder)
            {
                range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            }
            if (isVerticalBorder)
            {
                range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            }
            FeatureUsageHelper.Update("EXCEL.BORDERS_VERTICAL_HORIZONTAL.ADD", 1);
        }

        #region Swap

        internal void SwapPositions()
        {
            // A range selection goes to the range swap and always returns here. Only a non-range
            // selection is treated as a shape selection.
            var selectedRanges = ConstantsExcel.Instance.Application.Selection as Range;
            if (selectedRanges != null)
            {
                if (CanSwap(selectedRanges))
                {
                    SwapRanges(selectedRanges);
                }
                return;
            }
            // Read late-bound from the selection object, so the shape path depends on what Excel
            // has selected at that moment.
            ShapeRange selectedShapes = ConstantsExcel.Instance.Application.Selection.ShapeRange;
            if (selectedShapes != null)
            {
                SwapShapes(selectedShapes);
            }
        }

        /// <summary>
        /// A swap needs exactly two areas, meaning two blocks selected together with Ctrl; anything
        /// else is rejected with a notification.
        /// </summary>
        private bool CanSwap(Range selectedRanges)
        {
            if (selectedRanges.Areas.Count != 2)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS, Translations.NOTIFICATION_TITLE_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS, NotificationType.Error));
                return false;
            }
            return true;
        }

        /// <summary>
        /// The two blocks must have equal row and column counts, because cells are moved block onto
        /// block.
        /// </summary>
        private bool CanSwap(Range beginRange, Range endRange)
        {
            if (beginRange.Rows.Count != endRange.Rows.Count || beginRange.Columns.Count != endRange.Columns.Count)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS, Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS, NotificationType.Error));
                return false;
            }
            return true;
        }

        internal void SwapFormat()
        {
            // Format swapping also needs a range selection with exactly two areas; the area count
            // is checked by CanSwap below.
            var selectedRanges = ConstantsExcel.Instance.Application.Selection as Range;
            if (selectedRanges == null)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_RANGES, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_RANGES, NotificationType.Error));
                return;
            }

            if (CanSwap(selectedRanges))
            {
                SwapRangesFormat(selectedRanges);
            }
        }

        private void SwapRangesFormat(Range selectedRanges)
        {
            // Areas are numbered from 1 in the order the blocks were selected.
            var beginRange = selectedRanges.Areas[1];
            var endRange = selectedRanges.Areas[2];
            SwapRangesFormat(beginRange, endRange);
        }

        /// <summary>
        /// Usage is recorded only when the swap actually ran.
        /// </summary>
        internal void SwapRanges(Range selectedRanges)
        {
            var beginRange = selectedRanges.Areas[1];
            var endRange = selectedRanges.Areas[2];
            if (!DoSwapRanges(beginRange, endRange))
            {
                return;
            }


            FeatureUsageHelper.Update("EXCEL.SWAP.RANGES.SWAP", 1);
        }

        /// <summary>
        /// Swaps the contents of two equal-sized blocks on the active sheet by cutting cells
        /// through a scratch block. Returns false without changing anything when the sizes differ.
        /// </summary>
        internal bool DoSwapRanges(Range beginRange, Range endRange)
        {
            if (!CanSwap(beginRange, endRange))
            {
                return false;
            }
            var puRange = new PuRange(beginRange);
            // The scratch block is searched from row 1 of the fixed column index passed here,
            // moving down until a block of the same size holds no values.
            var emptyRange = GetEmptyRange(puRange, 1, 11229);
            // The addresses are saved as strings before any cut, so the later steps target the
            // original positions and not wherever the Range objects point after the move.
            string beginRangeAddress = beginRange.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1];
            string endRangeAddress = endRange.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1];

            using (var a = ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                // Three cuts in this order: the first block goes to scratch, the second block goes
                // to the first block's place, and scratch goes to the second block's place. For
                // example, with A1:A2 and C1:C2, A moves out, C moves to A, and the saved A
                // content lands in C.
                beginRange.Cut(ConstantsExcel.Instance.ActiveSheet.Range[emptyRange]);
                endRange.Cut(ConstantsExcel.Instance.ActiveSheet.Range[beginRangeAddress]);
                ConstantsExcel.Instance.ActiveSheet.Range[emptyRange].Cut(ConstantsExcel.Instance.ActiveSheet.Range[endRangeAddress]);
                // Both original positions are selected again, so the user sees the swapped blocks.
                // The return inside using still disposes the screen freezer.
                ConstantsExcel.Instance.Application.Union(beginRange, endRange).Select();
                return true;
            }
        }

        /// <summary>
        /// Swaps only formats, using the clipboard and a scratch block found the same way as in
        /// DoSwapRanges. The clipboard's previous content is replaced.
        /// </summary>
        internal void SwapRangesFormat(Range beginRange, Range endRange)
        {
            if (!CanSwap(beginRange, endRange))
            {
                return;
            }
            var puBeginRange = new PuRange(beginRange);
            var puEndRange = new PuRange(endRange);
            var temporaryRange = PuRange.Create(GetEmptyRange(puBeginRange, 1, 11229));

            // Order matters: the first block's formats are parked in scratch before the second
            // block's formats overwrite them, and then scratch is pasted onto the second block.
            puBeginRange.Range.Copy();
            temporaryRange.Range.PasteSpecial(XlPasteType.xlPasteFormats);

            puEndRange.Range.Copy();
            puBeginRange.Range.PasteSpecial(XlPasteType.xlPasteFormats);

            temporaryRange.Range.Copy();
            puEndRange.Range.PasteSpecial(XlPasteType.xlPasteFormats);

            // The scratch block's formats are cleared afterwards, so the parked formats do not
            // stay behind in the sheet.
            temporaryRange.Range.ClearFormats();

            ConstantsExcel.Instance.Application.Union(puBeginRange.Range, puEndRange.Range).Select();

            FeatureUsageHelper.Update("EXCEL.SWAP.RANGES_FORMAT.SWAP", 1);
        }

        /// <summary>
        /// Starts the search at the range's own top-left position, so the result is the first
        /// value-free block of the same size at or below it.
        /// </summary>
        internal string GetEmptyRange(Range range)
        {
            var puRange = new PuRange(range);
            var startRow = puRange.StartRow;
            var startColumn = puRange.StartColumn;
            return GetEmptyRange(puRange, startRow, startColumn);
        }

        /// <summary>
        /// Same as the Range overload, for a range that is already wrapped in PuRange.
        /// </summary>
        internal string GetEmptyRange(PuRange puRange)
        {
            var startRow = puRange.StartRow;
            var startColumn = puRange.StartColumn;
            return GetEmptyRange(puRange, startRow, startColumn);
        }

        /// <summary>
        /// Only the size of puRange is used; the start cell is given separately. The loop has no
        /// upper bound and moves down one row per step until a block holds no value.
        /// </summary>
        internal string GetEmptyRange(PuRange puRange, int startRow, int startColumn)
        {
            var endRow = startRow + puRange.Rows - 1;
            var endColumn = startColumn + puRange.Columns - 1;
            var offset = 0;

            // For example, a 2 by 1 block starting at row 1, column 5, with values in rows 1 and
            // 2, fails at offsets 0 and 1. It succeeds at offset 2 and returns the address from
            // column 5, row 3 to column 5, row 4.
            while (!IsEmptyRange(puRange, startRow, startColumn, offset))
            {
                offset++;
            }
            return ExcelCellAddressHelpers.GetRangeAddress(startColumn, startRow + offset, endColumn, endRow + offset);
        }

        /// <summary>
        /// Verify if the range is empty
        /// </summary>
        private bool IsEmptyRange(PuRange puRange, int rowStart, int colStart, int offset = 0)
        {
            // Every cell of the candidate block is wrapped and collected first. The block counts
            // as empty only when no PuCell reports HasValue.
            var cellvaluesList = new List<PuCell>();
            // The active sheet is always searched, even when puRange belongs to another sheet.
            var sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(ConstantsExcel.Instance.ActiveSheet.Name);
            for (var i = 0; i < puRange.Rows; i++)
            {
                for (var j = 0; j < puRange.Columns; j++)
                {
                    var row = rowStart + i + offset;
                    var col = colStart + j;
                    var puCell = new PuCell(sheet.Cells[row, col], row, col);
                    cellvaluesList.Add(puCell);
                }
            }
            return !cellvaluesList.Any(puCell => puCell.HasValue);
        }

        /// <summary>
        /// Gets the empty cell
        /// </summary>
        internal string GetEmptyCell(int startRow, int startColumn, ref int rowIndex)
        {
            // Searches down a single column for the first cell with no value. The caller's
            // rowIndex is advanced once per skipped row; for example, with values in rows 4 and 5
            // and startRow 4, offset becomes 2, rowIndex grows by 2 and the row 6 address is
            // returned.
            var offset = 0;
            var sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(ConstantsExcel.Instance.ActiveSheet.Name);
            while (!IsEmptyCell(sheet, startRow, startColumn, offset))
            {
                offset++;
                rowIndex++;
            }
            return ExcelCellAddressHelpers.GetRangeAddress(startColumn, startRow + offset);
        }

        /// <summary>
        /// Verify if the cell is empty
        /// </summary>
        private bool IsEmptyCell(Worksheet sheet, int rowStart, int colStart, int offset)
        {
            // Builds a one-cell PuCell at the shifted row and reports whether it lacks a value.
            var puCell = new PuCell(sheet.Cells[rowStart + offset, colStart], rowStart + offset, colStart);
            return puCell.HasValue == false;
        }

        /// <summary>
        /// Copy and paste a range to another location, if the location is in another worksheet
        /// the two worksheet must be opened and visible
        /// </summary>
        internal void CopyRange(Range range, Range destinationRange)
        {
            // Clears any pending copy mode, activates and selects the source, copies it, waits 400
            // ms on the calling thread, then activates and selects the destination.
            // Worksheet.Paste is called with Destination omitted and Link set to true, so the
            // paste goes to the current selection as a link to the source.
            using (var a = ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                ConstantsExcel.Instance.Application.CutCopyMode = 0;
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(range.Worksheet.Name).Select(true);
                range.Select();
                ConstantsExcel.Instance.Application.Selection.Copy();
                Thread.Sleep(400);
                destinationRange.Worksheet.Select(true);
                destinationRange.Select();
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(destinationRange.Worksheet.Name).Paste(Type.Missing, true);
            }
        }

        private void SwapShapes(ShapeRange shapeRange)
        {
            // Exactly two shapes are required. The notification reuses the two-ranges message.
            if (shapeRange.Count != 2)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS, Translations.NOTIFICATION_TITLE_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS, NotificationType.Error));
                return;
            }
            var firstShape = shapeRange.Item(1);
            var secondShape = shapeRange.Item(2);

            // Both positions are read before either is written, so the second shape gets the first
            // shape's original Left and Top. Sizes are not changed.
            var secondLeft = secondShape.Left;
            var firstLeft = firstShape.Left;
            firstShape.Left = secondLeft;
            secondShape.Left = firstLeft;

            var secondTop = secondShape.Top;
            var firstTop = firstShape.Top;
            firstShape.Top = secondTop;
            secondShape.Top = firstTop;

            FeatureUsageHelper.Update("EXCEL.SWAP.SHAPES.SWAP", 1);
        }
        #endregion

        #region format date
        /// <summary>
        /// Format the selection to a specific format
        /// </summary>
        internal void FormatDate(string format)
        {
            var selection = ConstantsExcel.Instance.Application.Selection as Range;
            if (selection == null)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, NotificationType.Error));
                return;
            }

            // The string is applied as a number format code to the whole selection without any
            // check that it is a date format.
            selection.NumberFormat = format;
            FeatureUsageHelper.Update("EXCEL.FORMAT_SELECTION.FORMAT", 1);

        }
        #endregion

        #region PasteExactFormula

        internal void PasteExactFormula()
        {
            // Same two-prompt pattern as CopyPasteVisibleCells: the source prompt has a default
            // and the destination prompt opens empty. This path records no usage counter.
            var rangeCopy = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_COPY_COLON, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_COPY_COLON);
            if (rangeCopy == null)
            {
                return;
            }
            var rangeDestination = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE_COLON, Translations.SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE_COLON, Type.Missing);

            if (rangeDestination == null)
            {
                return;
            }
            PasteExactFormula(rangeCopy.Range, rangeDestination.Range);
        }

        /// <summary>
        /// Copies each source cell's formula text as it is, so references are not shifted to the
        /// new position. Constants travel too, because a constant cell's Formula is its own text.
        /// </summary>
        internal void PasteExactFormula(Range rangeCopy, Range rangeDestination)
        {
            var copyRange = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells;
            var numCopyRows = copyRange.Rows.Count;
            var numCopyColumns = copyRange.Columns.Count;
            var destinationRow = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
            var destinationColumn = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;

            if (numCopyRows == destinationRow && numCopyColumns == destinationColumn)
            {
                var formulaList = new List<string>();
                // Formulas are collected in the order Range.Cells enumerates them, row by row. For
                // example, A1:B2 gives A1, B1, A2, B2, and the same positions in D1:E2 receive
                // them, so "=A1+1" in A1 is written as "=A1+1" into D1.
                foreach (Range rangeElement in rangeCopy.Cells)
                {
                    formulaList.Add((string)rangeElement.Formula);
                }
                // Stops at the shorter of the destination cell count and the collected formula
                // count, so neither side is indexed past its end.
                for (var rowPosition = 1; rowPosition <= rangeDestination.Cells.Count && rowPosition <= formulaList.Count; rowPosition++)
                {
                    ((Range)rangeDestination.Cells[rowPosition]).SetFormula(formulaList[rowPosition - 1]);
                }
            }
            else
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS, Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS, NotificationType.Error));
            }
        }
        #endregion

        #region Groups and shapes
        /// <summary>
        /// Remove selection of shapes if exists, put a selection over the first cell.
        /// </summary>
        public void UnSelectShapes()
        {
            // Selecting A1 on the active sheet replaces any shape selection; no check is made of
            // what was selected before.
            ConstantsExcel.Instance.ActiveSheet.Range["A1"].Select();
        }

        /// <summary>
        /// Get the first excel shape selected
        /// </summary>
        internal ExcelShape GetFirstSelectedExcelShape()
        {
            // The result of GetFirstSelectedShape is wrapped even when it is null.
            var shape = GetFirstSelectedShape();
            return new ExcelShape(shape);
        }

        /// <summary>
        /// Get the first shape selected
        /// </summary>
        internal Shape GetFirstSelectedShape()
        {
            // Read late-bound from Application.Selection. Null from the cast gives a null result
            // instead of an exception.
            var shapes = ConstantsExcel.Instance.Application.Selection.ShapeRange as ShapeRange;
            return shapes?.Item(1);
        }

        /// <summary>
        /// Get selected shapes
        /// </summary>
        internal List<IOfficeShape> GetSelectedShapes()
        {
            var selectedShapes = new List<IOfficeShape>();
            // Reads from the active window's selection. Non-shape selections give an empty list.
            var shapes = ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange as ShapeRange;
            if (shapes != null)
            {
                foreach (Shape shape in shapes)
                {
                    selectedShapes.Add(new ExcelShape(shape));
                }
            }
            return selectedShapes;
        }

        /// <summary>
        /// Group shapes all visible shapes
        /// </summary>
        public IOfficeShape GroupShapes(List<IOfficeShape> shapes)
        {
            // An empty list gives null, and a single shape is returned as it is without being
            // grouped.
            if (shapes.Count == 0)
            {
                return null;
            }
            if (shapes.Count == 1)
            {
                return shapes[0];
            }
            // The selection is reset to A1 first, so only the listed shapes are selected when
            // Select is called on each with false. The group is then made from the window's
            // current shape selection.
            UnSelectShapes();
            foreach (var shape in shapes)
            {
                shape.Select(false);
            }
            Shape group = ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            // The selection is moved back to A1 after grouping, so the new group is not left
            // selected.
            UnSelectShapes();
            return new ExcelShape(group);
        }

        /// <summary>
        /// Un group one shape
        /// </summary>
        public List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            // A shape that is not a group comes back alone in a one-item list, so callers always
            // get a list.
            if (shape.IsGroup() == false)
            {
                return new List<IOfficeShape> { shape };
            }
            var excelShape = shape.UnGroup() as ShapeRange;
            return GetShapes(excelShape);
        }

        /// <summary>
        /// Ungroups the selected shape; returns an empty list if it is not a group
        /// </summary>
        public List<IOfficeShape> UnGroupShape()
        {
            // Works on the whole current shape selection. An empty list is returned unless that
            // selection's Type is msoGroup.
            var shape = ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange;
            if (shape.Type == MsoShapeType.msoGroup)
            {
                return GetShapes(shape.Ungroup());
            }

            return new List<IOfficeShape>();
        }

        /// <summary>
        /// Get Shapes from an unground shape range
        /// </summary>
        private List<IOfficeShape> GetShapes(ShapeRange unGroupedShapes)
        {
            // Wraps each member of the ungrouped range in ExcelShape, in the collection's order.
            var shapes = new List<IOfficeShape>();
            foreach (Shape shape in unGroupedShapes)
            {
                shapes.Add(new ExcelShape(shape));
            }
            return shapes;
        }

        /// <summary>
        /// Get a shape if exists in the active sheet
        /// </summary>
        public IOfficeShape GetShape(int shapeId)
        {
            // A linear search of the active sheet's Shapes collection by ID; null means no shape
            // there has that ID.
            foreach (Shape shape in ConstantsExcel.Instance.ActiveSheet.Shapes)
            {
                if (shape.ID == shapeId)
                {
                    return new ExcelShape(shape);
                }
            }
            return null;
        }
        #endregion

        #region Flip
        /// <summary>
        /// Flip a selected range vertically
        /// </summary>
        public void FlipVertically()
        {
            // The prompt defaults to the current multi-cell selection; cancelling ends the
            // feature.
            var selectedRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_FLIP_COLUMNS, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_FLIP_COLUMNS);
            if (selectedRange == null)
            {
                return;
            }
            FlipVertically(selectedRange);
        }

        /// <summary>
        /// Reverses the order of columns by swapping outer pairs inward through DoSwapRanges. For
        /// example, 5 columns starting at column 3 swap 3 with 7 and 4 with 6, and column 5 stays
        /// put.
        /// </summary>
        private void FlipVertically(PuRange puRange)
        {
            using (var a = ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                var address = puRange.FullAddress;
                var endRow = puRange.StartRow + puRange.Rows - 1;
                var endColumn = puRange.StartColumn + puRange.Columns - 1;
                var leftOffset = puRange.StartColumn;
                var rightOffset = endColumn;
                // Runs Columns / 2 times, using integer division, so a one-column range does
                // nothing but still gets the success notification.
                while (leftOffset < puRange.StartColumn + puRange.Columns / 2)
                {
                    var firstColRangeStr = ExcelCellAddressHelpers.GetRangeAddress(leftOffset, puRange.StartRow, leftOffset, endRow);
                    var secondColRangeStr = ExcelCellAddressHelpers.GetRangeAddress(rightOffset, puRange.StartRow, rightOffset, endRow);
                    var firstColRange = puRange.Worksheet.Range[firstColRangeStr];
                    var secondColRange = puRange.Worksheet.Range[secondColRangeStr];
                    DoSwapRanges(firstColRange, secondColRange);
                    leftOffset++;
                    rightOffset--;
                }
                // Each DoSwapRanges call changes the selection, so the original address is
                // selected again at the end.
                ConstantsExcel.Instance.ActiveSheet.Range[address].Select();
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_FLIPPED_BY_COLUMNS, Translations.NOTIFICATION_TITLE_RANGE_SUCCESSFULLY_FLIPPED_BY_COLUMNS, NotificationType.Success));
                FeatureUsageHelper.Update("EXCEL.FLIP_RANGE.FLIP", 1);
            }
        }

        /// <summary>
        /// Flip a selected range horizontally
        /// </summary>
        public void FlipHorizontally()
        {
            // Same prompt pattern as the column flip, with the row-flip text.
            var selectedRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_FLIP_ROWS, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_FLIP_ROWS);
            if (selectedRange == null)
            {
                return;
            }
            FlipHorizontally(selectedRange);
        }

        /// <summary>
        /// Reverses the order of rows by swapping whole-width row pairs inward. For example, 4 rows
        /// starting at row 2 swap 2 with 5 and then 3 with 4.
        /// </summary>
        private void FlipHorizontally(PuRange puRange)
        {
            using (var a = ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                var address = puRange.FullAddress;
                var endRow = puRange.StartRow + puRange.Rows - 1;
                var endColumn = puRange.StartColumn + puRange.Columns - 1;
                var leftOffset = puRange.StartRow;
                var rightOffset = endRow;
                // Stops after Rows / 2 swaps, using integer division, so the middle row of an
                // odd-height range is never moved.
                while (leftOffset < puRange.StartRow + puRange.Rows / 2)
                {
                    var firstColRangeStr = ExcelCellAddressHelpers.GetRangeAddress(puRange.StartColumn, leftOffset, endColumn, leftOffset);
                    var secondColRangeStr = ExcelCellAddressHelpers.GetRangeAddress(puRange.StartColumn, rightOffset, endColumn, rightOffset);
                    var firstColRange = puRange.Worksheet.Range[firstColRangeStr];
                    var secondColRange = puRange.Worksheet.Range[secondColRangeStr];
                    DoSwapRanges(firstColRange, secondColRange);
                    leftOffset++;
                    rightOffset--;
                }
                ConstantsExcel.Instance.ActiveSheet.Range[address].Select();
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_FLIPPED_BY_ROWS, Translations.NOTIFICATION_TITLE_RANGE_SUCCESSFULLY_FLIPPED_BY_ROWS, NotificationType.Success));
                FeatureUsageHelper.Update("EXCEL.FLIP_RANGE.FLIP", 1);
            }
        }

        #endregion

        #region Transpose
        /// <summary>
        /// Transpose a selected range of Excel
        /// </summary>
        public void Transpose()
        {
            // The transpose work is done by the dialog view.
            var puView = new TransposeView();
            DialogHelper.Instance.ShowAsOfficeDialog(puView);
        }

        #endregion

        #region CenterAcrossSelection
        /// <summary>
        /// Center the selection to all selection
        /// </summary>
        internal void CenterAcrossSelection()
        {
            // Set late-bound on whatever is selected, with no range check, and the usage counter
            // is recorded even so.
            ConstantsExcel.Instance.Application.Selection.HorizontalAlignment = XlHAlign.xlHAlignCenterAcrossSelection;
            FeatureUsageHelper.Update("EXCEL.CENTER_ACROSS_SELECTION.CENTER", 1);
        }
        #endregion

        #region MergedCells manager

        internal void MergedCellsManager()
        {
            // The dialog opens only when the view finds merged cells; otherwise nothing is shown
            // and nothing is reported.
            var puView = new MergedCellsManagerView();
            if (puView.HasMergedCells())
            {
                ProgressManager.Update("Opening");
                DialogHelper.Instance.ShowAsOfficeDialog(puView);
            }
        }
        #endregion

        #region concatenate

        /// <summary>
        /// Concatenate
        /// </summary>
        internal void Concatenate()
        {
            // The dialog view does the concatenation.
            var puView = new ConcatenateView();
            DialogHelper.Instance.ShowAsOfficeDialog(puView);
        }
        #endregion

        #region selectRange()

        /// <summary>
        /// Returns the A1 address of the selection only when it is a range of more than one cell.
        /// Otherwise it returns Type.Missing, so the input box opens without a default.
        /// </summary>
        internal object GetSelectedRangeAddress()
        {
            var rangeDefault = Type.Missing;
            var range = ConstantsExcel.Instance.Application.Selection as Range;
            if (range != null && range.Cells.Count > 1)
            {
                rangeDefault = range.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1];
            }
            return rangeDefault;
        }

        /// <summary>
        /// Uses the same more-than-one-cell rule, returning a PuRange or null.
        /// </summary>
        internal PuRange GetSelectedRange()
        {
            var range = ConstantsExcel.Instance.Application.Selection as Range;
            if (range != null && range.Cells.Count > 1)
            {
                return new PuRange(range);
            }
            return null;
        }

        /// <summary>
        /// Seeds the prompt with the current multi-cell selection when there is one.
        /// </summary>
        public PuRange SelectRange(string prompt, string title)
        {
            var defaultAddress = GetSelectedRangeAddress();
            return SelectRange(prompt, title, defaultAddress);
        }

        public PuRange SelectRange(string prompt, string title, object defaultAddress)
        {
            // A null result from the input box becomes a null PuRange, which every caller treats
            // as a request to stop.
            var range = ConstantsExcel.Instance.Application.InputBoxRange(prompt, title, defaultAddress);
            if (range == null)
            {
                return null;
            }
            return new PuRange(range);
        }

        #endregion

        #region Character

        public void AddCharacter()
        {
            // The dialog view does the adding.
            var puView = new CharacterAddView();
            DialogHelper.Instance.ShowAsOfficeDialog(puView);
        }

        public void RemoveCharacter()
        {
            // The dialog view does the removing.
            var puView = new CharacterRemoveView();
            DialogHelper.Instance.ShowAsOfficeDialog(puView);
        }
        #endregion

        #region changeCase

        public void LowerCase()
        {
            // Prompts for the range and applies the change. The usage counter is recorded only
            // when a range was chosen.
            var selectedRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_LOWER_CASE, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_LOWER_CASE);
            if (selectedRange == null)
            {
                return;
            }
            LowerCase(selectedRange);
            FeatureUsageHelper.Update("EXCEL.CHANGE_CASE.CHANGE", 1);
        }

        public void LowerCase(PuRange puRange)
        {
            // Wraps each text or formula cell in Excel's LOWER function through
            // UpdateCaseWithFormula.
            UpdateCaseWithFormula(puRange, "LOWER");
        }

        public void UpperCase()
        {
            // Same prompt-apply-record pattern as LowerCase.
            var selectedRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_UPPER_CASE, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_UPPER_CASE);
            if (selectedRange == null)
            {
                return;
            }
            UpperCase(selectedRange);
            FeatureUsageHelper.Update("EXCEL.CHANGE_CASE.CHANGE", 1);
        }

        public void UpperCase(PuRange puRange)
        {
            // Wraps each text or formula cell in Excel's UPPER function through
            // UpdateCaseWithFormula.
            UpdateCaseWithFormula(puRange, "UPPER");
        }

        public void ProperCase()
        {
            // Same prompt-apply-record pattern as LowerCase.
            var selectedRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_PROPER_CASE, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_PROPER_CASE);
            if (selectedRange == null)
            {
                return;
            }
            ProperCase(selectedRange);
            FeatureUsageHelper.Update("EXCEL.CHANGE_CASE.CHANGE", 1);
        }

        public void ProperCase(PuRange puRange)
        {
            // Wraps each text or formula cell in Excel's PROPER function through
            // UpdateCaseWithFormula.
            UpdateCaseWithFormula(puRange, "PROPER");
        }


        /// <summary>
        /// Visits the range column by column, top to bottom, and rewrites each eligible cell
        /// through FormulaHelper for the named function.
        /// </summary>
        private static void UpdateCaseWithFormula(PuRange puRange, string formulaName)
        {
            for (var col = puRange.StartColumn; col < puRange.StartColumn + puRange.Columns; col++)
            {
                for (var row = puRange.StartRow; row < puRange.StartRow + puRange.Rows; row++)
                {
                    var cell = (Range)puRange.Worksheet.Cells[row, col];
                    var value = ((string)cell.Formula);
                    // Formula text is read rather than the value, so a constant's text and a
                    // formula are both handled. Text constants are wrapped as a string parameter,
                    // formulas as an address-style parameter with the leading "=" removed. Other
                    // constants (numbers, dates, booleans, errors) and empty cells are left as they are.
                    var isFormula = value.StartsWith("=");
                    if (!isFormula && !(cell.Value2 is string))
                    {
                        continue;
                    }
                    if (isFormula)
                    {
                        // A formula that already starts with this function's call is skipped, so
                        // running the same command twice does not nest the function.
                        var equalStr = "=" + formulaName + "(";
                        if (value.StartsWith(equalStr))
                        {
                            continue;
                        }
                        value = value.Substring(1);
                    }
                    var formulaParamBase = isFormula ? (FormulaParamStrBase)FormulaParamAddress.Create(value) : FormulaParamStr.Create(value);
                    string newValue;
                    switch (formulaName)
                    {
                        case "UPPER":
                            newValue = FormulaHelper.Upper(formulaParamBase);
                            break;
                        case "LOWER":
                            newValue = FormulaHelper.Lower(formulaParamBase);
                            break;
                        case "PROPER":
                            newValue = FormulaHelper.Proper(formulaParamBase);
                            break;
                        default:
                            // An unknown function name ends the whole method at the first eligible
                            // cell, leaving that cell and the rest unchanged.
                            return;
                    }
                    cell.SetFormula(newValue);
                    if (isFormula == false)
                    {
                        // Text constants get the case function written as a formula, and assigning
                        // Value2 to itself replaces the formula with its computed text. Formulas
                        // keep the wrapper.
                        cell.Value2 = cell.Value2;//Refresh value
                    }
                }
            }
        }

        public void SentenceCase()
        {
            // Same prompt-apply-record pattern as the other case commands.
            var selectedRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_SENTENCE_CASE, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_SENTENCE_CASE);
            if (selectedRange == null)
            {
                return;
            }
            SentenceCase(selectedRange);
            FeatureUsageHelper.Update("EXCEL.CHANGE_CASE.CHANGE", 1);
        }

        public void SentenceCase(PuRange puRange)
        {
            // Matches a lowercase ASCII letter at the very start, or any character after
            // sentence-ending punctuation and whitespace. The whole match is uppercased, so
            // "hello. this! ok" becomes "Hello. This! Ok". Text that starts with a digit or a
            // non-ASCII letter keeps its lowercase start.
            Regex regexCapitalize = new Regex(@"(^[a-z])|[?!.]\s+(.)", RegexOptions.ExplicitCapture);
            for (var col = puRange.StartColumn; col < puRange.StartColumn + puRange.Columns; col++)
            {
                for (var row = puRange.StartRow; row < puRange.StartRow + puRange.Rows; row++)
                {
                    var cell = (Range)puRange.Worksheet.Cells[row, col];
                    // Only text is changed; a number or date cell reads as no text and is left as it is.
                    string input = cell.Value2 as string;
                    if (!string.IsNullOrEmpty(input))
                    {
                        // The whole text is lowercased first, so capitals elsewhere, such as in
                        // names, are lost.
                        var lowerInput = input.ToLower();
                        var output = regexCapitalize.Replace(lowerInput, s => s.Value.ToUpper());
                        cell.Value2 = output;
                    }
                }
            }
        }

        public void ToggleCase()
        {
            // Unlike the other case commands, this path records no usage counter.
            var selectedRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_TOGGLE_CASE, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_TOGGLE_CASE);
            if (selectedRange == null)
            {
                return;
            }
            ToggleCase(selectedRange);
        }

        public void ToggleCase(PuRange puRange)
        {
            for (var col = puRange.StartColumn; col < puRange.StartColumn + puRange.Columns; col++)
            {
                for (var row = puRange.StartRow; row < puRange.StartRow + puRange.Rows; row++)
                {
                    var cell = (Range)puRange.Worksheet.Cells[row, col];
                    // Non-text cells give null to GetToggledStr, and a null or empty result leaves
                    // the cell untouched.
                    var str = cell.Value2 as string;
                    var newValue = ChangeCaseHelper.GetToggledStr(str);
                    if (!string.IsNullOrEmpty(newValue))
                    {
                        cell.Value2 = newValue;
                    }
                }
            }
        }
        #endregion

        public void ManipulateSheetContent(Action action)
        {
            // The current calculation mode is saved so it can be put back afterwards.
            var initialState = ConstantsExcel.Instance.Application.Calculation;

            try
            {
                // Switches to manual calculation while the action runs, with the screen frozen
                // around it.
                ConstantsExcel.Instance.Application.Calculation = XlCalculation.xlCalculationManual;

                using (var a = ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
                {
                    action();
                }
            }
            finally
            {
                // The finally block restores the saved mode even when the action throws. The
                // screen freezer is disposed before this runs.
                ConstantsExcel.Instance.Application.Calculation = initialState;
            }
        }
    }
}
