/*
 * Wraps the Excel interop object model for an add-in with a lazily created singleton and a set of
 * static commands. The singleton adds shapes, text boxes, connectors and pictures and wraps them
 * as ExcelShape objects. The static commands act on the active sheet's current selection. Most
 * commands cast Application.Selection to a Range and, when the cast fails, post an informational
 * notification and stop; others ask for ranges through Excel's InputBox with type 8, or hand over
 * to dialog views. Every call goes through ConstantsExcel.Instance for the application and active
 * sheet, so results depend on which workbook and sheet are active when a command runs.
 */
namespace ZalbeVik.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using ZalbeVik.Model.Helpers;
    using ZalbeVik.Model.Enums;

    using Microsoft.Office.Interop.Excel;

    using ZaltaVan.Model.Managers;
    using ZaltaVan.Model.Excel;

    using Microsoft.Office.Core;

    using Office = Microsoft.Office.Core;
    using ShapeRange = Microsoft.Office.Interop.Excel.ShapeRange;

    using PuCommon.Model;
    using ZaltaVan.Model;
    using PuCommon.Model.Enums;
    using PuCommon.Model.Notifications;

    using System.Windows.Media;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Shape-creation methods come in layers: the overload taking a worksheet makes the interop
    /// call, the overload without one forwards ConstantsExcel.Instance.ActiveSheet to it, and the
    /// Create variants wrap the returned interop shape in an ExcelShape.
    /// </summary>
    internal class WorksheetManager : OfficeObjectManager
    {
        /// <summary>
        /// Guards only the creation of the single instance; nothing else locks on it.
        /// </summary>
        private static readonly object Lock = new object();

        private static WorksheetManager _instance;

        /// <summary>
        /// Private so that Instance is the only way to obtain an object of this class.
        /// </summary>
        private WorksheetManager()
        {
        }

        public static WorksheetManager Instance
        {
            get
            {
                // Double-checked creation: the outer test skips the lock on every call after the
                // first, and the inner test stops two threads that both saw null from each
                // building an instance.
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

                return (WorksheetManager)_instance;
            }
        }

        /// <summary>
        /// Creates the shape on the active sheet and wraps it, so callers of the base type never
        /// touch interop shapes directly.
        /// </summary>
        public override OfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            var shape = AddShape(msoAutoShapeType, left, top, width, height);
            return new ExcelShape(shape);
        }

        public Microsoft.Office.Interop.Excel.Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            var shape = AddShape(ConstantsExcel.Instance.ActiveSheet, msoAutoShapeType, left, top, width, height);
            return shape;
        }

        public OfficeShape CreateOfficeShape(Worksheet worksheet, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            var shape = AddShape(worksheet, msoAutoShapeType, left, top, width, height);
            return new ExcelShape(shape);
        }

        /// <summary>
        /// Left, top, width and height are in points measured from the sheet's top-left corner, as
        /// Excel's Shapes.AddShape takes them; the shape is returned unwrapped.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Shape AddShape(Worksheet worksheet, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            var shape = worksheet.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            return shape;
        }

        public Microsoft.Office.Interop.Excel.Shape AddTextBox(MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            var shape = AddTextBox(ConstantsExcel.Instance.ActiveSheet, msoTextOrientation, left, top, width, height);
            return shape;
        }

        public OfficeShape CreateTextBox(Worksheet worksheet, MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            var shape = AddTextBox(worksheet, msoTextOrientation, left, top, width, height);
            return new ExcelShape(shape);
        }

        public Microsoft.Office.Interop.Excel.Shape AddTextBox(Worksheet worksheet, MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            var shape = worksheet.Shapes.AddTextbox(msoTextOrientation, left, top, width, height);
            return shape;
        }

        public Microsoft.Office.Interop.Excel.Shape AddConnector(MsoConnectorType msoConnectorType, float left, float top, float width, float height)
        {
            var shape = AddConnector(ConstantsExcel.Instance.ActiveSheet, msoConnectorType, left, top, width, height);
            return shape;
        }

        public OfficeShape CreateConnector(Worksheet worksheet, MsoConnectorType msoConnectorType, float left, float top, float width, float height)
        {
            var shape = AddConnector(worksheet, msoConnectorType, left, top, width, height);
            return new ExcelShape(shape);
        }

        public Microsoft.Office.Interop.Excel.Shape AddConnector(Worksheet worksheet, MsoConnectorType msoConnectorType, float left, float top, float width, float height)
        {
            var shape = worksheet.Shapes.AddConnector(msoConnectorType, left, top, width, height);
            return shape;
        }

        /// <summary>
        /// linkToFile and saveWithDocument are passed through unchanged to Excel, which decides
        /// whether the picture is embedded, linked or both.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width, float height)
        {
            var shape = AddPicture(ConstantsExcel.Instance.ActiveSheet, fileName, linkToFile, saveWithDocument, left, top, width, height);
            return shape;
        }

        public Microsoft.Office.Interop.Excel.Shape AddPicture(Worksheet worksheet, string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width, float height)
        {
            var shape = worksheet.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, width, height);
            return shape;
        }

        /// <summary>
        /// Builds a selection of matching cells in the active sheet's used range. FillColor and
        /// TextColor compare each cell with the top-left cell of the current selection, while Bold,
        /// Italic, Underline and MergedCells test each cell on its own; Visible selects all visible
        /// cells at once.
        /// </summary>
        internal static void Select(SelectType selectType)
        {
            Microsoft.Office.Interop.Excel.Range range = null;
            var selectedRows = 0;
            var selectedRange = ConstantsExcel.Instance.Application.Selection as Microsoft.Office.Interop.Excel.Range;

            var activeSheet = ConstantsExcel.Instance.Application.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
            // The sheet supplies UsedRange and the selection supplies the reference cell, so both
            // must be present before anything is read.
            if (activeSheet == null || selectedRange == null)
            {
                NotificationManager.AddNotification(new Notification("The selection needs to be a range for this feature.", "Select a range", NotificationType.Information));
                return;
            }

            // Cells[1, 1] is relative to the selection, so for a selection of C3:E9 this is C3; in
            // a multi-area selection it is the top-left cell of the first area.
            var selectedCell = selectedRange.Cells[1, 1] as Microsoft.Office.Interop.Excel.Range;
            var usedRange = activeSheet.UsedRange;
            // Walks the used range by 1-based linear index, one cell per step, in row-major order:
            // for a used range of A1:C4, Count is 12 and index 5 is B2.
            for (var rowIndex = 1; rowIndex <= usedRange.Count; rowIndex++)
            {
                var currentRow = usedRange[rowIndex] as Microsoft.Office.Interop.Excel.Range;
                bool selectRow;
                switch (selectType)
                {
                    case SelectType.FillColor:
                        selectRow = selectedCell.Interior.Color == currentRow.Interior.Color;
                        break;
                    case SelectType.TextColor:
                        selectRow = selectedCell.Font.Color == currentRow.Font.Color;
                        break;
                    case SelectType.Bold:
                        // Font.Bold comes back as object; as bool? turns any non-boolean result
                        // into null, which compares unequal to true, so such a cell is not
                        // selected.
                        selectRow = (currentRow.Font.Bold as bool?) == true;
                        break;
                    case SelectType.Italic:
                        selectRow = (currentRow.Font.Italic as bool?) == true;
                        break;
                    case SelectType.Underline:
                        // Underline is compared as an int because interop returns it boxed; any
                        // style other than none, such as single or double, counts as underlined.
                        selectRow = (int)currentRow.Font.Underline != (int)XlUnderlineStyle.xlUnderlineStyleNone;
                        break;
                    case SelectType.Visible:
                        // Ignores the loop entirely and replaces the selection with every visible
                        // cell of the whole sheet, returning on the first pass.
                        activeSheet.Cells.SpecialCells(XlCellType.xlCellTypeVisible).Select();
                        return;
                    case SelectType.MergedCells:
                        selectRow = currentRow.MergeCells;
                        break;
                    default:
                        // An unlisted SelectType throws from inside the loop, before any selection
                        // change is made.
                        throw new InvalidEnumArgumentException();
                }

                if (selectRow)
                {
                    // The first match starts the range and each later match is unioned in by
                    // address, so the result can be several separate blocks; Application.Range
                    // resolves those addresses on the active sheet.
                    range = range == null ? ConstantsExcel.Instance.Application.Range[currentRow.Address] : ConstantsExcel.Instance.Application.Union(range, ConstantsExcel.Instance.Application.Range[currentRow.Address]);
                    selectedRows++;
                }
            }

            // When nothing matched, the user's current selection is left as it was.
            if (selectedRows > 0)
            {
                range?.Select();
            }
        }

        /// <summary>
        /// Recalculates only the selected cells, one at a time, rather than the whole sheet or
        /// workbook.
        /// </summary>
        internal static void CalculateSelection()
        {
            var selectedRange = ConstantsExcel.Instance.Application.Selection as Microsoft.Office.Interop.Excel.Range;
            if (selectedRange == null)
            {
                NotificationManager.AddNotification(new Notification("The selection needs to be a range for this feature.", "Select a range", NotificationType.Information));
                return;
            }

            // The 1-based index runs up to the selection's cell count, calling Calculate on each
            // cell it yields.
            for (var index = 1; index <= selectedRange.Count; index++)
            {
                var currentCell = selectedRange[index] as Microsoft.Office.Interop.Excel.Range;
                currentCell?.Calculate();
            }
        }

        /// <summary>
        /// Selects every cell of the active sheet, unhides all columns and rows through that
        /// selection, then selects A1 so the whole sheet is not left selected; the user's previous
        /// selection is lost.
        /// </summary>
        internal static void ShowAllCells()
        {
            ConstantsExcel.Instance.Application.Cells.Select();

            Microsoft.Office.Interop.Excel.Range selection = ConstantsExcel.Instance.Application.Selection;
            selection.EntireColumn.Hidden = false;
            selection.EntireRow.Hidden = false;
            ConstantsExcel.Instance.Application.Range["A1"].Select();
        }

        internal static void DeleteEmptyCells()
        {
            var deleteEmptyCellsView = new ZalbeVik.Views.DeleteEmptyCellsView();
            // The dialog is shown only when the view reports HasChooseRange as true; otherwise the
            // command does nothing here.
            if (deleteEmptyCellsView.HasChooseRange()) 
            {
                PuCommon.Views.DialogHelper.Instance.ShowAsOfficeDialog(deleteEmptyCellsView);
            }
        }

        internal static void MergedCellsManager()
        {
            var mergedCellsManagerView = new ZalbeVik.Views.MergedCellsManagerView();
            // The view is opened only when it reports merged cells; the progress message is set
            // just before the dialog appears.
            if (mergedCellsManagerView.HasMergedCells())
            {
                PuCommon.Model.ProgressManager.Update("Opening");
                PuCommon.Views.DialogHelper.Instance.ShowAsOfficeDialog(mergedCellsManagerView);
            }
        }

        /// <summary>
        /// Prompts for a source and a destination range, then runs the copy under ProgressManager;
        /// any exception from the prompts or the copy is posted as an error notification instead of
        /// propagating.
        /// </summary>
        internal static void CopyPasteVisibleCells()
        {
            try
            {
                // InputBox type 8 returns a Range reference; when the user cancels it returns
                // false, which the as cast turns into null, so the command ends quietly.
                var rangeCopy = ConstantsExcel.Instance.Application.InputBox("Select the range to copy: ", "Select the range to copy", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Microsoft.Office.Interop.Excel.Range;
                if (rangeCopy == null) { return; }
                var rangeDestination = ConstantsExcel.Instance.Application.InputBox("Select the destination range: ", "Select the destination range", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Microsoft.Office.Interop.Excel.Range;
                if (rangeDestination == null) { return; }

                // Both ranges are captured by the lambda, so the work runs later inside
                // ProgressManager.Start with the ranges the user picked.
                ProgressManager.Start("Copy paste visible cells", () => { CopyPasteVisibleCells(rangeCopy, rangeDestination); });
            }
            catch (Exception ex)
            {
                NotificationManager.AddErrorNotification(ex, true);
            }
        }

        /// <summary>
        /// Copies values from the visible cells of one range to the visible cells of another,
        /// pairing them by position so hidden rows and columns on either side are skipped.
        /// </summary>
        internal static void CopyPasteVisibleCells(Microsoft.Office.Interop.Excel.Range rangeCopy, Microsoft.Office.Interop.Excel.Range rangeDestination)
        {
            try
            {
                // Screen updating is off during the cell-by-cell writes and is restored in the
                // finally block, even when an exception escapes.
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                // Row and column counts of the visible cells on both sides must match before
                // anything is written.
                var rowsCopyCount = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
                var colsCopyCount = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;
                var rowsReceiveCount = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
                var colsReceiveCount = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;
                // The visible cells of both ranges are listed in order and paired by position.
                var copyCells = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Cast<Microsoft.Office.Interop.Excel.Range>().ToList();
                var destinationCells = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Cast<Microsoft.Office.Interop.Excel.Range>().ToList();
                // Number of cell pairs, the length of the shorter list; for 6 visible source cells
                // and 6 visible destination cells, indexes 0 to 5 are copied, and any extra cells
                // on a longer side are ignored.
                var lastRow = Math.Min(copyCells.Count, destinationCells.Count);

                if (rowsCopyCount == rowsReceiveCount && colsCopyCount == colsReceiveCount)
                {
                    for (var i = 0; i < lastRow; i++)
                    {
                        if (!destinationCells[i].EntireRow.Hidden)
                        {
                            // Value carries the computed result, so a source formula arrives in
                            // the destination as a constant.
                            destinationCells[i].Value = copyCells[i].Value;
                        }
                    }
                }
                else
                {
                    // On a size mismatch nothing is written and the user is told why.
                    NotificationManager.AddNotification(new Notification("The selected ranges must have the same dimensions.", "Select ranges with same dimensions", NotificationType.Information));
                }
            }
            finally 
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        internal static void UnPivotTable()
        {
            // Prompts for the table; on cancel the cast gives null and no sheet is added, and the
            // returned worksheet is not used here.
            var table = ConstantsExcel.Instance.Application.InputBox("Select the table to UnPivot (including headers)", "UnPivot Table", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Microsoft.Office.Interop.Excel.Range;
            if (table != null) { UnPivotTable(table); }
        }

        /// <summary>
        /// Turns a crosstab into a three-column list on a new sheet: the first row holds column
        /// headers and the first column holds row labels. For a table with 3 data rows and 2 data
        /// columns, the result has 6 rows, each with the row label in A, the column header in B and
        /// the value at their intersection in C.
        /// </summary>
        internal static Worksheet UnPivotTable(Microsoft.Office.Interop.Excel.Range table)
        {
            Worksheet view = ConstantsExcel.Instance.Application.Sheets.Add();
            // Subtracting one removes the header row and the label column from the counts, so i
            // and j index data cells only, offset by one when reading.
            var nCols = table.Columns.Count - 1;
            var nRows = table.Rows.Count - 1;
            var counter = 0;
            for (int i = 1; i <= nRows; i++)
            {
                for (int j = 1; j <= nCols; j++)
                {
                    // counter is the output row; it is incremented before writing, so output
                    // starts at row 1 and ends at nRows * nCols, with all columns of one data row
                    // listed before the next row.
                    counter++;
                    view.Range["A" + counter].Value = table.Cells[1 + i, 1];
                    view.Range["B" + counter].Value = table.Cells[1, 1 + j];
                    view.Range["C" + counter].Value = table.Cells[1 + i, 1 + j];
                }
            }

            return view;
        }

        /// <summary>
        /// Reads from the active sheet by name and delegates to the named-sheet overload.
        /// </summary>
        internal static string GetCellStringValue(int colIndex, int rowIndex)
        {
            var sheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            return GetCellStringValue(sheetName, colIndex, rowIndex);
        }

        /// <summary>
        /// Column comes before row in the parameters, while Cells takes row then column, so
        /// colIndex 3 and rowIndex 2 read C2. An empty cell yields an empty string; any other value
        /// is turned into text with ToString.
        /// </summary>
        internal static string GetCellStringValue(string sheetName, int colIndex, int rowIndex)
        {
            var cell = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName].Cells[rowIndex, colIndex] as Microsoft.Office.Interop.Excel.Range;
            return cell.Value == null ? string.Empty : cell.Value.ToString();
        }

        /// <summary>
        /// value is reset to 0 before the call; the method returns whatever success result
        /// PuCell.GetValue reports for that cell on the active sheet.
        /// </summary>
        internal static bool GetCellNumberValue(int colIndex, int rowIndex, out double value)
        {
            var sheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            value = 0;
            if (!PuCell.GetValue(ConstantsExcel.Instance.Application, sheetName, colIndex, rowIndex, ref value))
            {
                return false;
            }

            return true;
        }

        internal static void ChangeAbsoluteRelative()
        {
            // The selection is only checked to be a range; the dialog is opened without it being
            // passed in.
            var selectedRange = ConstantsExcel.Instance.Application.Selection as Microsoft.Office.Interop.Excel.Range;
            if (selectedRange == null)
            {
                NotificationManager.AddNotification(new Notification("The selection needs to be a range for this feature.", "Select a range", NotificationType.Information));
                return;
            }

            var changeAbsoluteRelativeView = new ZalbeVik.Views.ChangeAbsoluteRelativeView();
            PuCommon.Views.DialogHelper.Instance.ShowAsOfficeDialog(changeAbsoluteRelativeView);
        }

        internal static void HorizontalBorders()
        {
            SetBorders(true);
        }

        internal static void VerticalBorders()
        {
            SetBorders(false);
        }

        /// <summary>
        /// Clears every border of the selection, then draws the four outer edges and inside lines
        /// in one direction only. For B2:D5 with isHorizontalBorder true, the result is a box
        /// around the block with lines between each pair of rows and none between columns.
        /// </summary>
        private static void SetBorders(bool isHorizontalBorder)
        {
            var selectedRange = ConstantsExcel.Instance.Application.Selection as Microsoft.Office.Interop.Excel.Range;
            if (selectedRange == null)
            {
                NotificationManager.AddNotification(new Notification("The selection needs to be a range for this feature.", "Select a range", NotificationType.Information));
                return;
            }

            selectedRange.Borders.LineStyle = XlLineStyle.xlLineStyleNone;

            selectedRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            selectedRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            selectedRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            selectedRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            if (isHorizontalBorder)
            {
                selectedRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            }
            else
            {
                selectedRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            }
        }

        /// <summary>
        /// A range selection swaps cell contents between two areas; any other selection is read
        /// through its late-bound ShapeRange and, when that is present, two shapes swap positions.
        /// </summary>
        internal static void SwapPositions()
        {
            var selectedRanges = ConstantsExcel.Instance.Application.Selection as Microsoft.Office.Interop.Excel.Range;
            if (selectedRanges != null)
            {
                SwapRange(selectedRanges);
            }
            else 
            {
                ShapeRange shapeRange = ConstantsExcel.Instance.Application.Selection.ShapeRange;
                if (shapeRange != null)
                {
                    SwapShapes(shapeRange);
                }
            }
        }

        /// <summary>
        /// The two areas come from a selection made of two separate blocks.
        /// </summary>
        private static void SwapRange(Microsoft.Office.Interop.Excel.Range selectedRanges)
        {
            if (selectedRanges.Areas.Count != 2) //Two selected ranges
            {
                NotificationManager.AddNotification(new Notification("Please select exactly 2 ranges to swap their positions.", "Select two ranges", NotificationType.Information));
                return;
            }

            // Both row and column counts must match so that every cell in the first area has a
            // partner in the second.
            if (selectedRanges.Areas[1].Rows.Count != selectedRanges.Areas[2].Rows.Count ||
                selectedRanges.Areas[1].Columns.Count != selectedRanges.Areas[2].Columns.Count)
            {
                NotificationManager.AddNotification(new Notification("The selected ranges must have the same dimensions.", "Select ranges with same dimensions", NotificationType.Information));
                return;
            }

            // Each cell of the first area is mapped to the cell at the same offset in the second:
            // with areas B2:C3 and E5:F6, cell C2 has offset row 0, column 1 and pairs with F5.
            foreach (Microsoft.Office.Interop.Excel.Range cellArea1 in selectedRanges.Areas[1].Cells)
            {
                var currentRow = cellArea1.Row - selectedRanges.Areas[1].Row;
                var currentCol = cellArea1.Column - selectedRanges.Areas[1].Column;
                // Application.Cells addresses the active sheet, which is where the selection lies.
                Microsoft.Office.Interop.Excel.Range cellArea2 = ConstantsExcel.Instance.Application.Cells[selectedRanges.Areas[2].Row + currentRow, selectedRanges.Areas[2].Column + currentCol];

                // The first cell's formula is saved before being overwritten; array formulas are
                // read through FormulaArray so they are written back as array formulas rather than
                // as plain formulas.
                object cellArea1Formula;
                bool cellArea1HasArray;
                if (cellArea1.HasArray)
                {
                    cellArea1Formula = cellArea1.FormulaArray;
                    cellArea1HasArray = true;
                }
                else
                {
                    cellArea1Formula = cellArea1.Formula;
                    cellArea1HasArray = false;
                }

                // The second cell's content goes to the first cell using the same array-or-plain
                // rule, judged by the second cell.
                if (cellArea2.HasArray)
                {
                    cellArea1.FormulaArray = cellArea2.FormulaArray;
                }
                else
                {
                    cellArea1.Formula = cellArea2.Formula;
                }

                // The saved content is written back according to whether the first cell held an
                // array formula.
                if (cellArea1HasArray)
                {
                    cellArea2.FormulaArray = cellArea1Formula;
                }
                else
                {
                    cellArea2.Formula = cellArea1Formula;
                }

                //Cell colors
                var tempColor = cellArea1.Interior.Color;
                // Fill colour is swapped through a temporary, as are number formats below; fonts,
                // borders and other formatting stay where they were.
                cellArea1.Interior.Color = cellArea2.Interior.Color;
                cellArea2.Interior.Color = tempColor;

                //Cell number format
                var tempNumberFormat = cellArea1.NumberFormat;
                cellArea1.NumberFormat = cellArea2.NumberFormat;
                cellArea2.NumberFormat = tempNumberFormat;
            }
        }

        /// <summary>
        /// Swaps the top-left corners of two shapes; sizes are not touched, so shapes of different
        /// sizes end up aligned at their top-left corners.
        /// </summary>
        private static void SwapShapes(ShapeRange shapeRange)
        {
            if (shapeRange.Count != 2)
            {
                NotificationManager.AddNotification(new Notification("Please select exactly 2 shapes to swap their positions.", "Select two shapes", NotificationType.Information));
                return;
            }

            // Item is 1-based, so these are the two shapes of the selection in the order the
            // ShapeRange lists them.
            var shapeToSwap1 = shapeRange.Item(1);
            var shapeToSwap2 = shapeRange.Item(2);

            // Both Left values are read before either is written, so the swap does not lose a
            // position; Top follows the same pattern.
            var shape1Left = shapeToSwap1.Left;
            var shape2Left = shapeToSwap2.Left;
            shapeToSwap1.Left = shape2Left;
            shapeToSwap2.Left = shape1Left;

            var shape1Top = shapeToSwap1.Top;
            var shape2Top = shapeToSwap2.Top;
            shapeToSwap1.Top = shape2Top;
            shapeToSwap2.Top = shape1Top;
        }

        internal static void CenterAcrossSelection()
        {
            // Applied to whatever is selected without a range check; text is centred across the
            // selected cells without merging them.
            ConstantsExcel.Instance.Application.Selection.HorizontalAlignment = XlHAlign.xlHAlignCenterAcrossSelection;
        }

        /// <summary>
        /// format is an Excel number format string such as "dd/mm/yyyy" and is applied to every
        /// selected cell, whatever it holds.
        /// </summary>
        internal static void FormatDate(string format)
        {
            var selectedRange = ConstantsExcel.Instance.Application.Selection as Microsoft.Office.Interop.Excel.Range;
            if (selectedRange == null)
            {
                NotificationManager.AddNotification(new Notification("The selection needs to be a range for this feature.", "Select a range", NotificationType.Information));
                return;
            }

            selectedRange.NumberFormat = format;
        }

        /// <summary>
        /// Uses the same two prompts as the visible-cell copy; cancelling either prompt ends the
        /// command, and no exception handler is set up here.
        /// </summary>
        internal static void PasteExactFormula()
        {
            var rangeCopy = ConstantsExcel.Instance.Application.InputBox("Select the range to copy: ", "Select the range to copy", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Microsoft.Office.Interop.Excel.Range;
            if (rangeCopy == null) { return; }
            var rangeDestination = ConstantsExcel.Instance.Application.InputBox("Select the destination range: ", "Select the destination range", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Microsoft.Office.Interop.Excel.Range;
            if (rangeDestination == null) { return; }

            PasteExactFormula(rangeCopy, rangeDestination);
        }

        /// <summary>
        /// Copies formula text verbatim, so references do not shift: "=A1" copied from B1 to D5
        /// stays "=A1" rather than becoming "=C5".
        /// </summary>
        internal static void PasteExactFormula(Microsoft.Office.Interop.Excel.Range rangeCopy, Microsoft.Office.Interop.Excel.Range rangeDestination)
        {
            // Sizes are compared using the visible cells of each range.
            var rowsCopyCount = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
            var colsCopyCount = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;
            var rowsReceiveCount = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Rows.Count;
            var colsReceiveCount = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;

            if (rowsCopyCount == rowsReceiveCount && colsCopyCount == colsReceiveCount)
            {
                // Collects the formula text of every source cell in the order Cells enumerates
                // them; constants come through as their text.
                List<string> copied = new List<string>();
                foreach (Microsoft.Office.Interop.Excel.Range cell in rangeCopy.Cells)
                {
                    copied.Add(cell.Formula);
                }

                // The destination is filled in its own linear order by 1-based index, and j - 1
                // maps that index into the zero-based list.
                for (int j = 1; j <= rangeDestination.Cells.Count; j++)
                {
                    Microsoft.Office.Interop.Excel.Range cell = rangeDestination.Cells[j];
                    cell.Formula = copied[j - 1];
                }
            }
            else
            {
                // On a size mismatch nothing is written.
                NotificationManager.AddNotification(new Notification("The selected ranges must have the same dimensions.", "Select ranges with same dimensions", NotificationType.Information));
            }
        }

        public override void UnSelectShapes()
        {
            // Selecting a cell on the active sheet replaces any shape selection.
            ConstantsExcel.Instance.ActiveSheet.Range["A1"].Select(); //Unselect others
        }

        /// <summary>
        /// When the selection is a cell range no shape is read and ExcelShape is constructed with
        /// null; otherwise the first item of the selection's ShapeRange is wrapped.
        /// </summary>
        internal OfficeShape GetFirstSelectedShape()
        {
            var selection = ConstantsExcel.Instance.Application.Selection;
            var shapes = selection is Microsoft.Office.Interop.Excel.Range ? null : selection.ShapeRange as ShapeRange;
            var shape = shapes?.Item(1);
            return new ExcelShape(shape);
        }

        internal List<OfficeShape> GetSelectedShapes()
        {
            var listShapes = new List<OfficeShape>();
            // Reads the window's selection; when its ShapeRange cast gives null, the empty list is
            // returned.
            var shapes = ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange as ShapeRange;
            if (shapes == null) { return listShapes; }
            foreach (Microsoft.Office.Interop.Excel.Shape s in shapes)
            {
                listShapes.Add(new ExcelShape(s));
            }

            return listShapes;
        }

        /// <summary>
        /// No shapes gives null and a single shape is returned unchanged, since grouping needs at
        /// least two.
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

            // Clears any existing shape selection so that the group is built only from the shapes
            // passed in.
            UnSelectShapes();

            foreach (var shape in shapes)
            {
                // Each shape's Select is called with false, and the group is then formed from
                // whatever the window selection holds afterwards.
                shape.Select(false);
            }

            // Group works on the window's current shape selection; the selection is cleared again
            // before the group is returned wrapped.
            Microsoft.Office.Interop.Excel.Shape clearRange = ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            UnSelectShapes();

            return new ExcelShape(clearRange);
        }

        public override List<OfficeShape> UnGroupShape(OfficeShape shape)
        {
            // A shape that is not a group is returned alone in a one-item list, so callers always
            // get a list.
            if (!shape.IsGroup())
            {
                return new List<OfficeShape>() { shape };
            }

            // The result of UnGroup is cast to an interop ShapeRange and each member is wrapped by
            // GetShapes.
            var shapes = shape.UnGroup() as ShapeRange;
            return GetShapes(shapes);
        }

        public List<OfficeShape> UnGroupShape()
        {
            // Works on the window's selected shapes and ungroups only when the selection's type is
            // a group.
            ShapeRange selectedShape = ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange;
            if (selectedShape.Type == Microsoft.Office.Core.MsoShapeType.msoGroup)
            {
                var unGroupedShapes = selectedShape.Ungroup();
                return GetShapes(unGroupedShapes);
            }

            return new List<OfficeShape>(); //It was not a group, nothing to ungroup
        }

        /// <summary>
        /// Wraps each shape of the range in enumeration order.
        /// </summary>
        private static List<OfficeShape> GetShapes(ShapeRange unGroupedShapes)
        {
            var listShapes = new List<OfficeShape>();
            foreach (Microsoft.Office.Interop.Excel.Shape s in unGroupedShapes)
            {
                listShapes.Add(new ExcelShape(s));
            }

            return listShapes;
        }

        /// <summary>
        /// Linear scan of the active sheet's shapes, returning the first whose ID matches, or null
        /// when none does.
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
    }
}
