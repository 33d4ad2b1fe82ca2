/*
 * Excel worksheet commands gathered in one lazily created singleton that works on the active
 * workbook and sheet through ConstantsExcel.Instance. Most entry points read the current selection
 * or ask for a range through SelectRange. When the input does not fit they show a notification and
 * return; otherwise they hand a Range or PuRange to a worker overload and record the action with
 * FeatureUsageManager.Update. Bulk edits switch Application.ScreenUpdating off and put the earlier
 * value back in a finally block. Swapping and flipping share DoSwapRanges, which relies on
 * GetEmptyRange to find a blank scratch block before moving cells through it.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Managers;
using ZalbeVik.Model.Enums;
using ZalbeVik.Model.Formula;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Helpers.Extensions;
using ZalbeVik.Views;
using ZalbeVik.Views.Move;
using ZalbeVik.Views.Text;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Notifications;
using ZaltaVan.Properties;
using ZaltaVan.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace ZalbeVik.Model
{
    /// <summary>
    /// Extends OfficeObjectManager with Excel versions of its shape operations. The rest of the
    /// members act on cells, ranges and shapes of the active sheet, and the private constructor
    /// means callers always go through Instance.
    /// </summary>
    internal class WorksheetManager : OfficeObjectManager
    {
        #region Singleton
        /// <summary>
        /// Double-checked locking: the unlocked null test skips the lock once the instance exists.
        /// The second test inside the lock keeps two threads that both saw null from each building
        /// a WorksheetManager.
        /// </summary>
        public static WorksheetManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new WorksheetManager();
                        }
                    }
                }
                return _instance;
            }
        }
        private static WorksheetManager _instance;
        private static readonly object Lock = new object();
        private WorksheetManager() { }
        #endregion

        /// <summary>
        /// The Create methods wrap the raw interop shape from the matching Add method in an
        /// ExcelShape. The overloads without a Worksheet parameter use
        /// ConstantsExcel.Instance.ActiveSheet, so their result lands on whichever sheet is active
        /// at the time of the call.
        /// </summary>
        public override OfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            var shape = AddShape(msoAutoShapeType, left, top, width, height);
            return new ExcelShape(shape);
        }

        public Microsoft.Office.Interop.Excel.Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            Microsoft.Office.Interop.Excel.Shape shape = AddShape(ConstantsExcel.Instance.ActiveSheet, msoAutoShapeType, left, top, width, height);
            return shape;
        }

        public OfficeShape CreateOfficeShape(Worksheet worksheet, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            var shape = AddShape(worksheet, msoAutoShapeType, left, top, width, height);
            return new ExcelShape(shape);
        }

        public Microsoft.Office.Interop.Excel.Shape AddShape(Worksheet worksheet, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            Microsoft.Office.Interop.Excel.Shape shape = worksheet.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            return shape;
        }

        /// <summary>
        /// ChartObjects is called with Type.Missing so it returns the whole collection rather than
        /// one chart. Add then places the new embedded chart at the given position and size, in
        /// points.
        /// </summary>
        public ChartObject AddChart(Worksheet worksheet, double left, double top, double width, double height)
        {
            ChartObject chart = ((ChartObjects)worksheet.ChartObjects(Type.Missing)).Add(left, top, width, height);
            return chart;
        }

        public Microsoft.Office.Interop.Excel.Shape AddTextBox(MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            Microsoft.Office.Interop.Excel.Shape shape = AddTextBox(ConstantsExcel.Instance.ActiveSheet, msoTextOrientation, left, top, width, height);
            return shape;
        }

        public OfficeShape CreateTextBox(Worksheet worksheet, MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            var shape = AddTextBox(worksheet, msoTextOrientation, left, top, width, height);
            return new ExcelShape(shape);
        }

        public Microsoft.Office.Interop.Excel.Shape AddTextBox(Worksheet worksheet, MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            Microsoft.Office.Interop.Excel.Shape shape = worksheet.Shapes.AddTextbox(msoTextOrientation, left, top, width, height);
            return shape;
        }

        public Microsoft.Office.Interop.Excel.Shape AddConnector(MsoConnectorType msoConnectorType, float left, float top, float width, float height)
        {
            Microsoft.Office.Interop.Excel.Shape shape = AddConnector(ConstantsExcel.Instance.ActiveSheet, msoConnectorType, left, top, width, height);
            return shape;
        }

        public OfficeShape CreateConnector(Worksheet worksheet, MsoConnectorType msoConnectorType, float left, float top, float width, float height)
        {
            var shape = AddConnector(worksheet, msoConnectorType, left, top, width, height);
            return new ExcelShape(shape);
        }

        public Microsoft.Office.Interop.Excel.Shape AddConnector(Worksheet worksheet, MsoConnectorType msoConnectorType, float left, float top, float width, float height)
        {
            Microsoft.Office.Interop.Excel.Shape shape = worksheet.Shapes.AddConnector(msoConnectorType, left, top, width, height);
            return shape;
        }

        /// <summary>
        /// linkToFile and saveWithDocument are passed straight to Shapes.AddPicture, which decides
        /// from them whether the picture stays linked to fileName, is stored in the workbook, or
        /// both.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Shape AddPicture(string fileName, MsoTriState linkToFile,
            MsoTriState saveWithDocument, float left, float top, float width, float height)
        {
            Microsoft.Office.Interop.Excel.Shape shape = AddPicture(ConstantsExcel.Instance.ActiveSheet, fileName, linkToFile, saveWithDocument, left, top, width, height);
            return shape;
        }

        public Microsoft.Office.Interop.Excel.Shape AddPicture(Microsoft.Office.Interop.Excel.Worksheet worksheet, string fileName, MsoTriState linkToFile,
            MsoTriState saveWithDocument, float left, float top, float width, float height)
        {
            Microsoft.Office.Interop.Excel.Shape shape = worksheet.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, width, height);
            return shape;
        }

        /// <summary>
        /// Replaces the selection with every used cell of the active sheet that meets selectType.
        /// FillColor and TextColor compare each cell with the top-left cell of the current
        /// selection; Bold, Italic, Underline and MergedCells test the cell on its own. Visible
        /// selects the sheet's visible cells at once and leaves the method. When no cell matches,
        /// the old selection stays and no usage is recorded.
        /// </summary>
        internal void Select(SelectType selectType)
        {
            Range newSelection = null;
            int num = 0;
            Range range = ConstantsExcel.Instance.Application.Selection as Range;
            Worksheet worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet;
            // Selection is read with 'as Range', so a selected shape or chart gives null here and
            // only the notification is shown.
            if (worksheet == null || range == null)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }

            Range firstSelectedCell = range.Cells[1, 1];

            // UsedRange is walked by linear index, which runs across each row before moving down.
            // For a used range B2:C3, Count is 4 and indexes 1 to 4 give B2, C2, B3, C3.
            Range usedRange = worksheet.UsedRange;
            for (int count = 1; count <= usedRange.Count; count++)
            {
                Range cell = usedRange[count];
                bool flag;
                switch (selectType)
                {
                    case SelectType.FillColor:
                        // Color comes back as a dynamic value, so the comparison is made at run
                        // time. A candidate with the same interior color as the first cell matches
                        // whatever its other formatting.
                        flag = firstSelectedCell.Interior.Color == cell.Interior.Color;
                        break;
                    case SelectType.TextColor:
                        flag = firstSelectedCell.Font.Color == cell.Font.Color;
                        break;
                    case SelectType.Bold:
                        // 'as bool?' turns anything that is not a plain bool, such as the value
                        // Excel returns for mixed formatting, into null. Null compares unequal to
                        // true, so such a cell is left out.
                        flag = (cell.Font.Bold as bool?) == true;
                        break;
                    case SelectType.Italic:
                        flag = (cell.Font.Italic as bool?) == true;
                        break;
                    case SelectType.Underline:
                        // Underline is cast to int and any value other than -4142 counts as a
                        // match, so every underline style is selected together.
                        flag = (int)cell.Font.Underline != -4142;
                        break;
                    case SelectType.Visible:
                        // This case does not use the loop or the used range: it selects
                        // SpecialCells(xlCellTypeVisible) over all sheet cells and returns before
                        // the usage counter is updated.
                        worksheet.Cells.SpecialCells(XlCellType.xlCellTypeVisible).Select();
                        return;
                    case SelectType.MergedCells:
                        flag = (bool)cell.MergeCells;
                        break;
                    default:
                        throw new InvalidEnumArgumentException();
                }
                if (flag)
                {
                    // Matches are gathered by address. The first becomes the starting range and
                    // later ones are joined with Application.Union, so the result is a multi-area
                    // range; matches at A1 and C3 end as the selection A1,C3.
                    newSelection = newSelection == null ? ConstantsExcel.Instance.Application.GetRange(cell.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1]) : ConstantsExcel.Instance.Application.Union(newSelection, (Range)ConstantsExcel.Instance.Application.GetRange(cell.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1]));
                    ++num;
                }
            }
            // num counts matches. With zero, newSelection is still null and the current selection
            // is left unchanged.
            if (num <= 0)
                return;
            newSelection?.Select();
            FeatureUsageManager.Update("EXCEL.SELECT_CELLS.SELECT", 1);
        }

        /// <summary>
        /// Recalculates the selected cells one at a time through Range.Calculate and leaves the
        /// rest of the sheet as it is. A non-range selection only gets the notification.
        /// </summary>
        internal void CalculateSelection()
        {
            if (!(ConstantsExcel.Instance.Application.Selection is Range selection))
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }
            for (int i = 1; i <= selection.Count; i++)
            {
                Range range = selection[i] as Range;
                range?.Calculate();
            }
        }

        /// <summary>
        /// Unhides every column and row of the active sheet by selecting all its cells and clearing
        /// Hidden on their entire rows and columns. It then moves the selection to A1, so the
        /// user's previous selection is not kept.
        /// </summary>
        internal void ShowAllCells()
        {
            ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Cells.Select();
            if (ConstantsExcel.Instance.Application.Selection is Range selection)
            {
                selection.EntireColumn.Hidden = false;
                selection.EntireRow.Hidden = false;
            }
            ConstantsExcel.Instance.Application.GetRange("A1").Select();
            FeatureUsageManager.Update("EXCEL.SHOW_ALL_CELLS.SHOW", 1);
        }

        internal void CreateLinkedPicture()
        {
            ConstantsExcel.Instance.Application.CommandBars.ExecuteMso("Camera");
        }

        /// <summary>
        /// The dialog opens only when the view reports no merged cells and HasChooseRange returns
        /// true. With merged cells the user gets a notification instead, and if neither holds no
        /// dialog is shown.
        /// </summary>
        internal void DeleteEmptyCells()
        {
            var view = new DeleteEmptyCellsView();
            if (view.HasMergedCells())
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_REMOVE_MERGED_CELLS_FROM_THE_SELECTION_AND_TRY_AGAIN, Translations.NOTIFICATION_TITLE_PLEASE_REMOVE_MERGED_CELLS_FROM_THE_SELECTION_AND_TRY_AGAIN));
            }
            else if (view.HasChooseRange())
            {
                DialogHelper.Instance.ShowAsOfficeDialog(view);
            }
        }

        /// <summary>
        /// Asks for the source range and then the destination; cancelling either prompt returns
        /// without doing anything. The destination prompt gets Type.Missing instead of the current
        /// selection's address. The copy runs inside ProgressManager.Start, and exceptions raised
        /// while prompting or starting it become an error notification.
        /// </summary>
        internal void CopyPasteVisibleCells()
        {
            try
            {
                PuRange rangeCopy = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_COPY_COLON, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_COPY_COLON);
                if (rangeCopy == null)
                    return;
                PuRange rangeDestination = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE_COLON, Translations.SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE_COLON, Type.Missing);
                if (rangeDestination == null)
                    return;
                ProgressManager.Start(Translations.COPY_PASTE_VISIBLE_CELLS, () =>
                {
                    CopyPasteVisibleCells(rangeCopy.Range, rangeDestination.Range);
                });
            }
            catch (Exception ex)
            {
                NotificationManager.AddErrorNotification(ex);
            }
        }

        /// <summary>
        /// Pastes values, not formulas or formats, from the visible cells of rangeCopy onto the
        /// visible cells of rangeDestination, pairing cells by position. Both ranges must show the
        /// same number of visible rows and columns; otherwise a notification is shown and nothing
        /// is written.
        /// </summary>
        internal void CopyPasteVisibleCells(Range rangeCopy, Range rangeDestination)
        {
            bool screenUpdating = ConstantsExcel.Instance.Application.ScreenUpdating;
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                // SpecialCells raises a COM error when a range has no visible cells, so a fully
                // hidden source or destination ends the method with an exception. The finally
                // block still restores ScreenUpdating.
                int rows1 = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
                int columns1 = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;
                int rows2 = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
                int columns2 = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;
                // The visible cells of both ranges are listed in order (area by area: an index
                // into a range of several areas counts from the first area only) and paired by
                // position.
                var copyCells = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Cast<Range>().ToList();
                var destinationCells = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Cast<Range>().ToList();
                // count1 limits the loop to the shorter list, so extra cells on the longer side
                // are ignored. With 6 source cells and 8 destination cells, only the first 6 pairs
                // are written.
                int count1 = Math.Min(copyCells.Count, destinationCells.Count);
                if (rows1 != rows2 || columns1 != columns2)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS, Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS));
                    return;
                }
                for (int index = 0; index < count1; ++index)
                {
                    // Destination rows that are hidden are skipped.
                    if (destinationCells[index].EntireRow.Hidden == false)
                        destinationCells[index].Value = copyCells[index].Value;
                }
                // Usage is counted by the size of the visible source, rows1 times columns1: 12 for
                // 4 visible rows and 3 columns, rather than as one action.
                FeatureUsageManager.Update("EXCEL.COPY_PASTE_VISIBLE_CELLS.PASTE", rows1 * columns1);
            }
            finally
            {
                // ScreenUpdating goes back to the value read at entry, so a caller that had
                // already turned it off keeps it off.
                ConstantsExcel.Instance.Application.ScreenUpdating = screenUpdating;
            }
        }

        /// <summary>
        /// Prompts for a table that has a header row and a header column, writes its unpivoted form
        /// to a new sheet and records one usage. Cancelling the prompt returns before any sheet is
        /// added.
        /// </summary>
        internal void UnPivotTable()
        {
            PuRange table = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_TABLE_TO_UNPIVOT_INCLUDING_HEADERS, Translations.SELECT_RANGE_TITLE_SELECT_THE_TABLE_TO_UNPIVOT_INCLUDING_HEADERS);
            if (table == null)
                return;
            UnPivotTable(table.Range);
            FeatureUsageManager.Update("EXCEL.UNPIVOT_TABLE.UNPIVOT", 1);
        }

        /// <summary>
        /// Turns a cross table into a three-column list on a newly added sheet. Each data cell
        /// gives one output row, with its row label in A, its column header in B and the value in
        /// C. Rows are written data row by data row and, within a row, column by column. The
        /// top-left corner cell of the table is never copied.
        /// </summary>
        internal Worksheet UnPivotTable(Range table)
        {
            Worksheet output = (Worksheet)ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets.Add();
            // Both counts exclude the header line. A table of 3 rows and 4 columns has 2 data rows
            // and 3 value columns, so 6 output rows are written to A1:C6.
            var rowsFrom = table.Rows.Count - 1;
            var colsFrom = table.Columns.Count - 1;
            var rowTo = 0;
            for (int csvRow = 1; csvRow <= rowsFrom; csvRow++)
            {
                for (int csvCol = 1; csvCol <= colsFrom; csvCol++)
                {
                    rowTo++;
                    // For csvRow 2 and csvCol 1, rowTo is 4. Row 4 gets the label from table cell
                    // (3,1), the header from (1,2) and the value from (3,2), each through its own
                    // interop call.
                    output.Range[("A" + rowTo.ToString())].Value = table.Cells[1 + csvRow, 1].Value;
                    output.Range[("B" + rowTo.ToString())].Value = table.Cells[1, 1 + csvCol].Value;
                    output.Range[("C" + rowTo.ToString())].Value = table.Cells[1 + csvRow, 1 + csvCol].Value;
                }
            }
            return output;
        }

        /// <summary>
        /// Reads from whichever sheet is active; that sheet is looked up again by its name in the
        /// active workbook.
        /// </summary>
        internal string GetCellStringValue(int colIndex, int rowIndex)
        {
            var sheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            return GetCellStringValue(sheetName, colIndex, rowIndex);
        }

        /// <summary>
        /// Parameters come column first, but Cells takes the row first, so the arguments are
        /// swapped when indexing. An empty cell returns an empty string; anything else returns
        /// Value.ToString(). Numbers and dates therefore come back in the form .NET gives them, not
        /// as Excel displays them.
        /// </summary>
        internal string GetCellStringValue(string sheetName, int colIndex, int rowIndex)
        {
            dynamic worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName];
            var range = (Range)worksheet.Cells[rowIndex, colIndex];

            if (range.Value == null)
                return string.Empty;

            var value = range.Value.ToString();

            if (value != null)
                return value;

            return string.Empty;
        }

        /// <summary>
        /// Only checks that the selection is a range before opening the dialog; the range itself is
        /// not passed on.
        /// </summary>
        internal void ChangeAbsoluteRelative()
        {
            if (!(ConstantsExcel.Instance.Application.Selection is Range selectedRanges))
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }
            var view = new ChangeAbsoluteRelativeView();
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        internal void HorizontalBorders()
        {
            SetBorders(true, false);
        }

        internal void VerticalBorders()
        {
            SetBorders(false, true);
        }

        internal void AllBorders()
        {
            SetBorders(true, true);
        }

        /// <summary>
        /// All borders of the selection are cleared first, then the four outer edges are drawn as
        /// continuous lines, then the inner lines the flags ask for. HorizontalBorders gives an
        /// outline plus lines between rows, VerticalBorders an outline plus lines between columns,
        /// and AllBorders both. All three record the same usage key.
        /// </summary>
        private void SetBorders(bool isHorizontalBorder, bool isVerticalBorder)
        {
            if (!(ConstantsExcel.Instance.Application.Selection is Range selection))
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }
            // Clearing first makes the result independent of earlier borders, so inner lines that
            // are not asked for now are removed.
            selection.Borders.LineStyle = XlLineStyle.xlLineStyleNone;
            selection.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            selection.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            selection.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            selection.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            if (isHorizontalBorder)
            {
                selection.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            }

            if (isVerticalBorder)
            {
                selection.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            }

            FeatureUsageManager.Update("EXCEL.BORDERS_VERTICAL_HORIZONTAL.ADD", 1);
        }

        /// <summary>
        /// A range selection swaps the contents of its two areas. Any other selection is read
        /// through the late-bound ShapeRange, and the positions of its shapes are swapped. Each
        /// path does its own count check and shows its own notification.
        /// </summary>
        internal void SwapPositions()
        {
            if (ConstantsExcel.Instance.Application.Selection is Range selectedRanges)
            {
                if (CanSwap(selectedRanges))
                {
                    SwapRanges(selectedRanges);
                }
            }
            else
            {
                ShapeRange range = ConstantsExcel.Instance.Application.Selection.ShapeRange;
                if (range != null)
                {
                    SwapShapes(range);
                }
            }
        }

        /// <summary>
        /// A swap needs exactly two areas, as made by selecting one block and then a second with
        /// Ctrl. One area, or three or more, gives a notification.
        /// </summary>
        private bool CanSwap(Range selectedRanges)
        {
            if (selectedRanges.Areas.Count != 2)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS, Translations.NOTIFICATION_TITLE_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both blocks must match in rows and columns. A1:B3 and D5:E7 pass; A1:B3 and D5:F7 fail
        /// because the column counts differ.
        /// </summary>
        private bool CanSwap(Range beginRange, Range endRange)
        {
            if (beginRange.Rows.Count != endRange.Rows.Count || beginRange.Columns.Count != endRange.Columns.Count)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS, Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Swaps only the formatting of two selected areas and leaves their values in place. The
        /// range check here uses its own notification asking for two ranges.
        /// </summary>
        internal void SwapFormat()
        {
            if (!(ConstantsExcel.Instance.Application.Selection is Range selectedRanges))
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_RANGES, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_RANGES));
                return;
            }
            if (CanSwap(selectedRanges))
            {
                SwapRangesFormat(selectedRanges);
            }
        }

        private void SwapRangesFormat(Range selectedRanges)
        {
            Range beginRange = selectedRanges.Areas[1];
            Range endRange = selectedRanges.Areas[2];
            SwapRangesFormat(beginRange, endRange);
        }

        /// <summary>
        /// Areas are taken in the order Excel stores them, so the first block selected becomes
        /// beginRange. Usage is recorded only when DoSwapRanges reports that the swap was done.
        /// </summary>
        internal void SwapRanges(Range selectedRanges)
        {
            Range beginRange = selectedRanges.Areas[1];
            Range endRange = selectedRanges.Areas[2];
            if (!DoSwapRanges(beginRange, endRange))
                return;

            FeatureUsageManager.Update("EXCEL.SWAP.RANGES.SWAP", 1);
        }

        /// <summary>
        /// Swaps two blocks of the same size on the active sheet in three Cut moves through a blank
        /// scratch block. Begin goes to scratch, end goes to the freed begin address, and scratch
        /// goes to the freed end address. Each move lands on cells the previous move has just
        /// vacated, so no contents are overwritten and the order cannot change. After the size
        /// notification, returns false when the blocks differ in size.
        /// </summary>
        internal bool DoSwapRanges(Range beginRange, Range endRange)
        {
            if (!CanSwap(beginRange, endRange))
            {
                return false;
            }
            var selectedBeginRange = new PuRange(beginRange);
            // The scratch block has the same size as beginRange. It is searched for downward from
            // row 1 of column 11229, wherever beginRange sits; see GetEmptyRange.
            string emptyRange = GetEmptyRange(selectedBeginRange, 1, 11229);
            // Addresses are captured as strings before any Cut and resolved again on
            // ConstantsExcel.Instance.ActiveSheet, so both blocks are expected to lie on the
            // active sheet.
            string beginRangeAddress = beginRange.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1];
            string endRangeAddress = endRange.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1];

            bool screenUpdating = ConstantsExcel.Instance.Application.ScreenUpdating;

            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                beginRange.Cut(ConstantsExcel.Instance.ActiveSheet.Range[emptyRange]);
                endRange.Cut(ConstantsExcel.Instance.ActiveSheet.Range[beginRangeAddress]);
                ConstantsExcel.Instance.ActiveSheet.Range[emptyRange].Cut(ConstantsExcel.Instance.ActiveSheet.Range[endRangeAddress]);

                ConstantsExcel.Instance.Application.Union(beginRange, endRange).Select();

                return true;
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = screenUpdating;
            }
        }

        /// <summary>
        /// Swaps formats through the clipboard using the same kind of scratch block. Begin's
        /// formats are pasted to scratch, end's to begin, and scratch's to end, then the scratch
        /// block's formats are cleared. Values are not touched, and each Copy replaces what the
        /// user had on the clipboard.
        /// </summary>
        internal void SwapRangesFormat(Range beginRange, Range endRange)
        {
            if (!CanSwap(beginRange, endRange))
                return;

            var selectedBeginRange = new PuRange(beginRange);
            var selectedEndRange = new PuRange(endRange);
            string emptyRange = GetEmptyRange(selectedBeginRange, 1, 11229);
            var selectedEmptyRange = PuRange.Create(emptyRange);

            //Copy formats
            selectedBeginRange.Range.Copy();
            selectedEmptyRange.Range.PasteSpecial(XlPasteType.xlPasteFormats);

            selectedEndRange.Range.Copy();
            selectedBeginRange.Range.PasteSpecial(XlPasteType.xlPasteFormats);

            selectedEmptyRange.Range.Copy();
            selectedEndRange.Range.PasteSpecial(XlPasteType.xlPasteFormats);

            // Without this step the scratch block would keep beginRange's old formatting after the
            // swap.
            selectedEmptyRange.Range.ClearFormats();

            ConstantsExcel.Instance.Application.Union(selectedBeginRange.Range, selectedEndRange.Range).Select();
            FeatureUsageManager.Update("EXCEL.SWAP.RANGES_FORMAT.SWAP", 1);
        }

        /// <summary>
        /// These overloads search from the block's own top-left cell, so the answer can be the
        /// block itself when it is empty.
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
        /// Finds the first block of puRange's size, starting at startRow and startColumn, whose
        /// cells all lack a value. It moves down one row at a time, and the columns never change.
        /// For a 2x3 block from row 1, column 1, offset 0 tests A1:C2 and offset 1 tests A2:C3; if
        /// row 2 is the last with data, offset 2 gives A3:C4.
        /// </summary>
        internal string GetEmptyRange(PuRange puRange, int startRow, int startColumn)
        {
            int endRow = startRow + puRange.Rows - 1;
            int endCol = startColumn + puRange.Columns - 1;
            int offset = 0;

            while (!IsEmptyRange(puRange, startRow, startColumn, offset))
            {
                offset++;
            }

            return ExcelCellsHelpers.GetRangeAddress(startColumn, startRow + offset, endCol, endRow + offset);
        }

        /// <summary>
        /// Builds a PuCell for every cell of the block shifted down by offset and returns true only
        /// when none has a value. The sheet is the active one, found again through its name. Every
        /// cell is read even after a filled one turns up, because the list is filled before Any
        /// runs.
        /// </summary>
        private bool IsEmptyRange(PuRange puRange, int rowStart, int colStart, int offset = 0)
        {
            var cells = new List<PuCell>();
            Worksheet worksheet = (Worksheet)ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[ConstantsExcel.Instance.ActiveSheet.Name];

            for (int i = 0; i < puRange.Rows; i++)
            {
                for (int j = 0; j < puRange.Columns; j++)
                {
                    var row = rowStart + i + offset;
                    var col = colStart + j;
                    var cell = new PuCell((Range)worksheet.Cells[row, col], row, col);
                    cells.Add(cell);
                }
            }

            return !cells.Any(puCell => puCell.HasValue);
        }

        /// <summary>
        /// Walks down one column from startRow until it finds a cell without a value, then returns
        /// that cell's single-cell address. rowIndex is advanced once per step: starting at row 5
        /// with rows 5 and 6 filled, the address is for row 7 and rowIndex grows by 2.
        /// </summary>
        internal string GetEmptyCell(int startRow, int startColumn, ref int rowIndex)
        {
            int offset = 0;
            Worksheet worksheet = (Worksheet)ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[ConstantsExcel.Instance.ActiveSheet.Name];

            while (!IsEmptyCell(worksheet, startRow, startColumn, offset))
            {
                offset++;
                rowIndex = rowIndex + 1;
            }

            return ExcelCellsHelpers.GetRangeAddress(startColumn, startRow + offset);
        }

        private bool IsEmptyCell(Worksheet sheet, int rowStart, int colStart, int offset)
        {
            var cell = new PuCell((Range)sheet.Cells[rowStart + offset, colStart], rowStart + offset, colStart);

            return !cell.HasValue;
        }

        /// <summary>
        /// Pastes a link to range at destinationRange, possibly on another sheet. It selects the
        /// source, copies it, selects the destination and pastes with Link set; the sheet-level
        /// Paste puts the links at the destination selection. CutCopyMode 0 first drops any copy or
        /// cut already pending. The finally block sets ScreenUpdating to true whatever it was
        /// before.
        /// </summary>
        internal void CopyRange(Range range, Range destinationRange)
        {
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                ConstantsExcel.Instance.Application.CutCopyMode = 0;
                ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[range.Worksheet.Name].Select(true);
                range.Select();
                ConstantsExcel.Instance.Application.Selection.Copy();
                System.Threading.Thread.Sleep(400);
                destinationRange.Worksheet.Select(true);
                destinationRange.Select();
                ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[destinationRange.Worksheet.Name].Paste(Link: true);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Swaps the top-left positions of exactly two shapes. Widths and heights stay, so shapes
        /// of different sizes change places by their top-left corners only. Any other count shows
        /// the two-ranges notification.
        /// </summary>
        private void SwapShapes(ShapeRange shapeRange)
        {
            if (shapeRange.Count != 2)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS, Translations.NOTIFICATION_TITLE_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS));
                return;
            }

            var firstShape = shapeRange.Item(1);
            // In the tuple assignments below, both right-hand values are read before either
            // property is set, so no temporary variable is needed.
            var secondShape = shapeRange.Item(2);

            (firstShape.Left, secondShape.Left) = (secondShape.Left, firstShape.Left);
            (firstShape.Top, secondShape.Top) = (secondShape.Top, firstShape.Top);

            FeatureUsageManager.Update("EXCEL.SWAP.SHAPES.SWAP", 1);
        }

        /// <summary>
        /// format is an Excel number format code applied to every selected cell. It changes how
        /// values are shown, not the values themselves.
        /// </summary>
        internal void FormatDate(string format)
        {
            if (!(ConstantsExcel.Instance.Application.Selection is Range range))
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }
            range.NumberFormat = format;
            FeatureUsageManager.Update("EXCEL.FORMAT_SELECTION.FORMAT", 1);
        }

        internal void PasteExactFormula()
        {
            PuRange rangeCopy = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_COPY_COLON, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_COPY_COLON);
            if (rangeCopy == null)
                return;
            PuRange rangeDestination = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE_COLON, Translations.SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE_COLON, Type.Missing);
            if (rangeDestination == null)
                return;
            PasteExactFormula(rangeCopy.Range, rangeDestination.Range);
        }

        /// <summary>
        /// Copies formula text from rangeCopy to rangeDestination one cell at a time. The size
        /// check uses visible rows and columns, but the copy reads every cell of rangeCopy, hidden
        /// ones included, in Cells order. It writes to rangeDestination by linear index and stops
        /// at the shorter of the two. No usage is recorded.
        /// </summary>
        internal void PasteExactFormula(Range rangeCopy, Range rangeDestination)
        {
            var rows1 = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
            var cols1 = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;
            var rows2 = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
            var cols2 = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;
            if (rows1 != rows2 || cols1 != cols2)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS, Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS));
                return;
            }

            #region Copy range
            var formulaList = new List<string>();
            foreach (Range range in rangeCopy.Cells)
            {
                // Formula gives A1-style text, or the constant itself for a cell without a
                // formula, so constants are copied as well.
                formulaList.Add(range.Formula);
            }
            #endregion

            #region Copy Paste
            for (int i = 1; i <= rangeDestination.Cells.Count && i <= formulaList.Count; i++)
            {
                Range destCell = rangeDestination.Cells[i];
                destCell.SetFormula(formulaList[i - 1]);
            }
            #endregion
        }

        /// <summary>
        /// Selecting a cell deselects any shapes. GroupShapes relies on this to start from a
        /// selection that holds no shapes.
        /// </summary>
        public override void UnSelectShapes()
        {
            ConstantsExcel.Instance.ActiveSheet.Range["A1"].Select();
        }

        internal ExcelShape GetFirstSelectedExcelShape()
        {
            var shape = GetFirstSelectedShape();
            return new ExcelShape(shape);
        }

        /// <summary>
        /// Uses the late-bound Selection.ShapeRange. The 'as' cast and the null-conditional Item(1)
        /// give null when the result is not a ShapeRange.
        /// </summary>
        internal Microsoft.Office.Interop.Excel.Shape GetFirstSelectedShape()
        {
            var shapeSelection = ConstantsExcel.Instance.Application.Selection.ShapeRange as Microsoft.Office.Interop.Excel.ShapeRange;
            var shape = shapeSelection?.Item(1);
            return shape;
        }

        /// <summary>
        /// Wraps every shape of the active window's selection; when ShapeRange is not a ShapeRange
        /// the list is empty.
        /// </summary>
        internal List<OfficeShape> GetSelectedShapes()
        {
            var result = new List<OfficeShape>();
            var selection = ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange as Microsoft.Office.Interop.Excel.ShapeRange;
            if (selection != null)
            {
                foreach (Microsoft.Office.Interop.Excel.Shape shape in selection)
                {
                    result.Add(new ExcelShape(shape));
                }
            }

            return result;
        }

        /// <summary>
        /// No shapes gives null, and one shape is returned as it is, since grouping needs at least
        /// two. Otherwise the selection moves to A1 and the shapes are selected one by one. The
        /// window's ShapeRange is then grouped, and A1 is selected again so the new group is not
        /// left selected.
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

            foreach (var shape in shapes)
            {
                shape.Select(false);
            }

            Microsoft.Office.Interop.Excel.Shape shapeGroup = ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            UnSelectShapes();
            return new ExcelShape(shapeGroup);
        }

        /// <summary>
        /// A shape that is not a group comes back alone in a one-item list, so callers can always
        /// iterate over the result.
        /// </summary>
        public override List<OfficeShape> UnGroupShape(OfficeShape shape)
        {
            if (!shape.IsGroup())
            {
                return new List<OfficeShape> { shape };
            }
            var unGroupedShapes = shape.UnGroup() as Microsoft.Office.Interop.Excel.ShapeRange;
            return GetShapes(unGroupedShapes);
        }

        /// <summary>
        /// Ungroups the selection only when its type is a group; for anything else nothing changes
        /// and an empty list is returned.
        /// </summary>
        public List<OfficeShape> UnGroupShape()
        {
            ShapeRange shapeRange = ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange;
            ShapeRange unGroupedShapesRange = shapeRange.Type == MsoShapeType.msoGroup ? shapeRange.Ungroup() : null;
            var unGroupedShapes = unGroupedShapesRange;
            if (unGroupedShapes != null)
            {
                return GetShapes(unGroupedShapes);
            }
            return new List<OfficeShape>();
        }

        private List<OfficeShape> GetShapes(Microsoft.Office.Interop.Excel.ShapeRange unGroupedShapes)
        {
            var list = new List<OfficeShape>();
            foreach (Microsoft.Office.Interop.Excel.Shape shape in unGroupedShapes)
            {
                list.Add(new ExcelShape(shape));
            }
            return list;
        }

        /// <summary>
        /// Searches the active sheet's shapes by ID, one by one, and returns null when no shape
        /// there has shapeId.
        /// </summary>
        public OfficeShape GetShape(int shapeId)
        {
            foreach (Microsoft.Office.Interop.Excel.Shape shape in ConstantsExcel.Instance.ActiveSheet.Shapes)
            {
                if (shape.ID == shapeId)
                {
                    return new ExcelShape(shape);
                }
            }
            return null;
        }

        public void FlipVertically()
        {
            PuRange puRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_FLIP_COLUMNS, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_FLIP_COLUMNS);
            if (puRange == null)
                return;
            FlipVertically(puRange);
        }

        /// <summary>
        /// Reverses the order of the columns inside puRange by swapping column pairs from the
        /// outside in with DoSwapRanges; rows stay where they are. For five columns starting at C,
        /// the loop runs while the left index is below C plus 2: it swaps C with G and D with F and
        /// leaves E alone. With four columns, C to F, it swaps C with F and D with E.
        /// </summary>
        private void FlipVertically(PuRange puRange)
        {
            bool screenUpdating = ConstantsExcel.Instance.Application.ScreenUpdating;
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                var initialSelection = puRange.FullAddress;
                int endRow = puRange.StartRow + puRange.Rows - 1;
                int endCol = puRange.StartColumn + puRange.Columns - 1;

                for (int startColIndex = puRange.StartColumn, endColIndex = endCol; startColIndex < puRange.StartColumn + puRange.Columns / 2; startColIndex++, endColIndex--)
                {
                    var selectedRangeAdr = ExcelCellsHelpers.GetRangeAddress(startColIndex, puRange.StartRow, startColIndex, endRow);
                    var endRangeAdr = ExcelCellsHelpers.GetRangeAddress(endColIndex, puRange.StartRow, endColIndex, endRow);
                    var selectedRange = puRange.Worksheet.Range[selectedRangeAdr];
                    var endRange = puRange.Worksheet.Range[endRangeAdr];
                    // Each pair gets its own scratch block and its own ScreenUpdating save.
                    // ScreenUpdating is already off here, so DoSwapRanges restores it to off, and
                    // only the finally below brings back the caller's value. The return value is
                    // not needed because two columns of one range always have equal size.
                    DoSwapRanges(selectedRange, endRange);
                }
                // DoSwapRanges leaves its last two blocks selected, so the original address is
                // selected again at the end.
                ConstantsExcel.Instance.ActiveSheet.Range[initialSelection].Select();
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_FLIPPED_BY_COLUMNS, Translations.NOTIFICATION_TITLE_RANGE_SUCCESSFULLY_FLIPPED_BY_COLUMNS, NotificationType.Success));
                FeatureUsageManager.Update("EXCEL.FLIP_RANGE.FLIP", 1);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = screenUpdating;
            }
        }

        public void FlipHorizontally()
        {
            PuRange puRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_FLIP_ROWS, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_FLIP_ROWS);
            if (puRange == null)
                return;
            FlipHorizontally(puRange);
        }

        /// <summary>
        /// Uses the same scheme as the column flip, applied to rows: rows are swapped top with
        /// bottom across the full width of puRange. For rows 2 to 6 the pairs are 2 and 6, then 3
        /// and 5, and row 4 stays; an even count has no middle row. One success notification and
        /// one usage are added however many pairs were swapped.
        /// </summary>
        private void FlipHorizontally(PuRange puRange)
        {
            bool screenUpdating = ConstantsExcel.Instance.Application.ScreenUpdating;
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                var initialSelection = puRange.FullAddress;
                int endRow = puRange.StartRow + puRange.Rows - 1;
                int endCol = puRange.StartColumn + puRange.Columns - 1;

                for (int startRowIndex = puRange.StartRow, endRowIndex = endRow; startRowIndex < puRange.StartRow + puRange.Rows / 2; startRowIndex++, endRowIndex--)
                {
                    var selectedRangeAdr = ExcelCellsHelpers.GetRangeAddress(puRange.StartColumn, startRowIndex, endCol, startRowIndex);
                    var endRangeAdr = ExcelCellsHelpers.GetRangeAddress(puRange.StartColumn, endRowIndex, endCol, endRowIndex);
                    var selectedRange = puRange.Worksheet.Range[selectedRangeAdr];
                    var endRange = puRange.Worksheet.Range[endRangeAdr];
                    DoSwapRanges(selectedRange, endRange);
                }
                ConstantsExcel.Instance.ActiveSheet.Range[initialSelection].Select();
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_FLIPPED_BY_ROWS, Translations.NOTIFICATION_TITLE_RANGE_SUCCESSFULLY_FLIPPED_BY_ROWS, NotificationType.Success));
                FeatureUsageManager.Update("EXCEL.FLIP_RANGE.FLIP", 1);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = screenUpdating;
            }
        }

        public void Transpose()
        {
            var view = new TransposeView();
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        /// <summary>
        /// Sets the horizontal alignment on the late-bound Selection without checking that it is a
        /// range.
        /// </summary>
        internal void CenterAcrossSelection()
        {
            ConstantsExcel.Instance.Application.Selection.HorizontalAlignment = XlHAlign.xlHAlignCenterAcrossSelection;
            FeatureUsageManager.Update("EXCEL.CENTER_ACROSS_SELECTION.CENTER", 1);
        }

        /// <summary>
        /// ProgressManager.Update runs, and the dialog opens, only when the view finds merged
        /// cells; otherwise no dialog is shown.
        /// </summary>
        internal void MergedCellsManager()
        {
            var view = new MergedCellsManagerView();
            if (view.HasMergedCells())
            {
                ProgressManager.Update("Opening");
                DialogHelper.Instance.ShowAsOfficeDialog(view);
            }
        }

        internal void Concatenate()
        {
            var view = new ConcatenateView();
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        /// <summary>
        /// Gives the selection's A1 address as the default for the range prompt only when more than
        /// one cell is selected. A single cell or a non-range selection gives Type.Missing.
        /// </summary>
        internal object GetSelectedRangeAddress()
        {
            object defaultAddress = Type.Missing;
            if (ConstantsExcel.Instance.Application.Selection is Range range && range.Cells.Count > 1)
            {
                defaultAddress = range.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1];
            }
            return defaultAddress;
        }

        /// <summary>
        /// Follows the same rule as GetSelectedRangeAddress, returning null for a single cell or a
        /// non-range selection.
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
            object defaultAddress = GetSelectedRangeAddress();
            return SelectRange(prompt, title, defaultAddress);
        }

        /// <summary>
        /// A null from InputBoxRange is passed on as null, and every caller in this class stops on
        /// null.
        /// </summary>
        public PuRange SelectRange(string prompt, string title, object defaultAddress)
        {
            Range range = ConstantsExcel.Instance.Application.InputBoxRange(prompt, title, defaultAddress);
            if (range == null)
            {
                return null;
            }
            return new PuRange(range);
        }

        public void AddCharacter()
        {
            var view = new CharacterAddView();
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        public void RemoveCharacter()
        {
            var view = new CharacterRemoveView();
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        /// <summary>
        /// LowerCase, UpperCase and ProperCase differ only in the Excel function name they hand to
        /// UpdateCaseWithFormula. Each records one usage after its worker returns; ToggleCase
        /// records none.
        /// </summary>
        public void LowerCase()
        {
            PuRange puRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_LOWER_CASE, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_LOWER_CASE);
            if (puRange == null)
                return;
            LowerCase(puRange);
            FeatureUsageManager.Update("EXCEL.CHANGE_CASE.CHANGE", 1);
        }

        public void LowerCase(PuRange puRange)
        {
            UpdateCaseWithFormula(puRange, "LOWER");
        }

        public void UpperCase()
        {
            PuRange puRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_UPPER_CASE, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_UPPER_CASE);
            if (puRange == null)
                return;
            UpperCase(puRange);
            FeatureUsageManager.Update("EXCEL.CHANGE_CASE.CHANGE", 1);
        }

        public void UpperCase(PuRange puRange)
        {
            UpdateCaseWithFormula(puRange, "UPPER");
        }

        public void ProperCase()
        {
            PuRange puRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_PROPER_CASE, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_PROPER_CASE);
            if (puRange == null)
                return;
            ProperCase(puRange);
            FeatureUsageManager.Update("EXCEL.CHANGE_CASE.CHANGE", 1);
        }

        public void ProperCase(PuRange puRange)
        {
            UpdateCaseWithFormula(puRange, "PROPER");
        }

        /// <summary>
        /// Applies an Excel text function to each cell of puRange, column by column. Cells with
        /// formulas get a formula built around their own, so they stay live. Text cells get a
        /// formula built on the text as a literal, which is then turned back into a plain value. A
        /// formulaName other than UPPER, LOWER or PROPER ends the whole method at the first cell
        /// that would be changed.
        /// </summary>
        private static void UpdateCaseWithFormula(PuRange puRange, string formulaName)
        {
            for (int colIndex = puRange.StartColumn; colIndex < puRange.StartColumn + puRange.Columns; ++colIndex)
            {
                for (int rowIndex = puRange.StartRow; rowIndex < puRange.StartRow + puRange.Rows; ++rowIndex)
                {
                    // Formula returns the formula text, or the constant as text when there is no
                    // formula. An empty cell gives an empty string and is skipped by the checks
                    // below because its Value2 is not a string.
                    string str1 = puRange.Worksheet.Cells[rowIndex, colIndex].Formula;
                    // A cell that already holds a formula is wrapped by its formula text, and one
                    // that already starts with the same case function is skipped. Plain text is
                    // passed as a string literal parameter instead; other constants (numbers,
                    // dates, booleans, errors) and empty cells are left as they are.
                    bool flag = str1.StartsWith("=");
                    if (!flag && !(puRange.Worksheet.Cells[rowIndex, colIndex].Value2 is string))
                        continue;
                    if (flag)
                    {
                        if (str1.StartsWith("=" + formulaName + "("))
                            continue;
                        str1 = str1.Substring(1);
                    }
                    // Plain text is wrapped as a string parameter. Formula text, with its leading
                    // '=' already removed, is wrapped as an address parameter. FormulaHelper turns
                    // either one into the formula text written below.
                    FormulaParamStrBase paramStr = !flag ? (FormulaParamStrBase)FormulaParamStr.Create(str1) : FormulaParamAddress.Create(str1);
                    string str2;
                    switch (formulaName)
                    {
                        case "UPPER":
                            str2 = FormulaHelper.Instance.Upper(paramStr);
                            break;
                        case "LOWER":
                            str2 = FormulaHelper.Instance.Lower(paramStr);
                            break;
                        case "PROPER":
                            str2 = FormulaHelper.Instance.Proper(paramStr);
                            break;
                        default:
                            return;
                    }
                    ((Range)puRange.Worksheet.Cells[rowIndex, colIndex]).SetFormula(str2);
                    // For text cells the new formula is replaced by its own result. Reading Value2
                    // returns the computed text, and writing it back stores that text as a
                    // constant, so the cell ends holding changed text rather than a formula.
                    if (!flag)
                        puRange.Worksheet.Cells[rowIndex, colIndex].Value2 = puRange.Worksheet.Cells[rowIndex, colIndex].Value2;
                }
            }
        }

        public void SentenceCase()
        {
            PuRange puRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_SENTENCE_CASE, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_SENTENCE_CASE);
            if (puRange == null)
                return;
            SentenceCase(puRange);
            FeatureUsageManager.Update("EXCEL.CHANGE_CASE.CHANGE", 1);
        }

        /// <summary>
        /// Lower-cases each text cell, then upper-cases two kinds of character: a letter a to z at
        /// the very start, and the character that follows a '.', '?' or '!' plus whitespace. For
        /// 'hELLO world. how ARE you', the lowered text matches 'h' and '. h', giving 'Hello world.
        /// How are you'. Names or 'I' inside a sentence stay lower case.
        /// </summary>
        public void SentenceCase(PuRange puRange)
        {
            var regex = new Regex("(^[a-z])|[?!.]\\s+(.)", RegexOptions.ExplicitCapture);
            for (int index1 = puRange.StartColumn; index1 < puRange.StartColumn + puRange.Columns; ++index1)
            {
                for (int index2 = puRange.StartRow; index2 < puRange.StartRow + puRange.Rows; ++index2)
                {
                    // Value2 is read into a string. Cells that are null, empty or not text are left
                    // as they are.
                    string input1 = puRange.Worksheet.Cells[index2, index1].Value2 as string;
                    if (!string.IsNullOrEmpty(input1))
                    {
                        string input2 = input1.ToLower();
                        // The evaluator upper-cases the whole match, punctuation and spaces
                        // included, which leaves those characters unchanged. ExplicitCapture has
                        // no effect on the result because only Value is used.
                        string str = regex.Replace(input2, (MatchEvaluator)(s => s.Value.ToUpper()));
                        puRange.Worksheet.Cells[index2, index1].Value2 = str;
                    }
                }
            }
        }

        public void ToggleCase()
        {
            PuRange puRange = SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_TOGGLE_CASE, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_TOGGLE_CASE);
            if (puRange == null)
                return;
            ToggleCase(puRange);
        }

        /// <summary>
        /// Non-text cells give null here, and that null is handed to
        /// ChangeCaseHelper.GetToggledStr. A cell is written only when the result is non-empty, so
        /// a null or empty result leaves the cell as it was.
        /// </summary>
        public void ToggleCase(PuRange puRange)
        {
            for (int colIndex = puRange.StartColumn; colIndex < puRange.StartColumn + puRange.Columns; ++colIndex)
            {
                for (int rowIndex = puRange.StartRow; rowIndex < puRange.StartRow + puRange.Rows; ++rowIndex)
                {
                    string str1 = puRange.Worksheet.Cells[rowIndex, colIndex].Value2 as string;
                    string toggledStr = ChangeCaseHelper.GetToggledStr(str1);
                    if (!string.IsNullOrEmpty(toggledStr))
                    {
                        puRange.Worksheet.Cells[rowIndex, colIndex].Value2 = toggledStr;
                    }
                }
            }
        }

        /// <summary>
        /// Runs action with manual calculation and screen updating off, so a long series of cell
        /// writes does not trigger a recalculation or redraw after each one. Both settings are
        /// restored afterward, even when action throws. Any change action makes to these two
        /// settings is overwritten by the restore.
        /// </summary>
        public void ManipulateSheetContent(Action action)
        {
            var oldCalculation = ConstantsExcel.Instance.Application.Calculation;
            var oldScreenUpdating = ConstantsExcel.Instance.Application.ScreenUpdating;
            try
            {
                ConstantsExcel.Instance.Application.Calculation = XlCalculation.xlCalculationManual;
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                action();
            }
            finally
            {
                ConstantsExcel.Instance.Application.Calculation = oldCalculation;
                ConstantsExcel.Instance.Application.ScreenUpdating = oldScreenUpdating;
            }
        }
    }
}
