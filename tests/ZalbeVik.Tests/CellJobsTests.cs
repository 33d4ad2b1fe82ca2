/*
 * Each test drives one static ActionsExcel job against the in-memory workbook that ExcelSession
 * builds. A test seeds cells, then either selects a range or queues the range the input box will
 * return, runs the job, and reads back values, formulas, formats or the new selection.
 * ExcelSession's constructor also sets the global application object that the jobs read through
 * OfficeGlobals. So the session must exist, and any input-box answer must already be queued,
 * before the job is called.
 */
using OfficeStandIn.Excel;
using Xunit;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.Enums;
using XL = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Tests
{
    /// <summary>
    /// Jobs of the Text, Move, Merge and Cells groups on the in-memory sheet, run as their buttons run
    /// them below the licence gate; a range the job asks for is the user's answer to Excel's input box.
    /// </summary>
    public class CellJobsTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every fact, so each test gets a fresh
        /// workbook and a newly set global application object.
        /// </summary>
        private readonly ExcelSession _excel = new ExcelSession();

        [Fact]
        public void ProperCaseCapitalisesEachWordOfTextAndWrapsFormulasOnce()
        {
            _excel["A1"].Value2 = "hello wORLD o'neil";
            _excel["A2"].Formula = "=A1";
            // The answer covers a text cell and a formula cell, so one run exercises both branches
            // of the job.
            _excel.Excel.InputBoxAnswers.Enqueue("A1:A2");

            ActionsExcel.ProperCase();

            Assert.Equal("Hello World O'Neil", _excel.Value("A1"));
            // Value and formula being equal shows the text cell was rewritten as a constant, not
            // wrapped.
            Assert.Equal("Hello World O'Neil", _excel.Formula("A1"));
            // A formula cell keeps its formula and gets it wrapped in PROPER instead of rewritten.
            Assert.Equal("=PROPER(A1)", _excel.Formula("A2"));

            // A second run on the already wrapped cell must leave "=PROPER(A1)" as it is rather
            // than nest it again.
            _excel.Excel.InputBoxAnswers.Enqueue("A2");
            ActionsExcel.ProperCase();
            Assert.Equal("=PROPER(A1)", _excel.Formula("A2"));
        }

        [Fact]
        public void UpperCaseChangesTextAndLeavesNumbersAndDatesAsNumbers()
        {
            _excel["A1"].Value2 = "north";
            _excel["A2"].Value2 = 100.0;
            _excel["A3"].Value2 = 45292.0;
            // 45292 with a date format is a number shown as a date, and it must come back as the
            // same number, not text.
            _excel["A3"].NumberFormat = "dd/mm/yyyy";
            _excel.Excel.InputBoxAnswers.Enqueue("A1:A3");

            ActionsExcel.UpperCase();

            Assert.Equal("NORTH", _excel.Value("A1"));
            Assert.Equal(100.0, _excel.Value("A2"));
            Assert.Equal(45292.0, _excel.Value("A3"));
        }

        [Fact]
        public void SwapExchangesTheTwoSelectedRangesAndSelectsBoth()
        {
            _excel["A1"].Value2 = 1.0;
            _excel["A2"].Value2 = 2.0;
            _excel["C1"].Value2 = 3.0;
            _excel["C2"].Formula = "=C1";
            // The fill on A1 checks that formatting travels with the values, ending up on C1.
            _excel["A1"].Interior.Color = 255.0;
            _excel.Excel.Union(_excel["A1:A2"], _excel["C1:C2"]).Select();

            ActionsExcel.SwapPositions();

            Assert.Equal(3.0, _excel.Value("A1"));
            // The moved formula keeps its text "=C1"; it is not re-pointed.
            Assert.Equal("=C1", _excel.Formula("A2"));
            Assert.Equal(1.0, _excel.Value("C1"));
            Assert.Equal(2.0, _excel.Value("C2"));
            Assert.Equal(255.0, _excel["C1"].Interior.Color);
            // Four cells in the map means the swap left nothing behind outside the two ranges.
            Assert.Equal(4, _excel.Sheet.CellMap.Count);
            Assert.Equal("$A$1:$A$2,$C$1:$C$2", ((XL.Range)_excel.Excel.Selection).Address[true, true]);
        }

        [Fact]
        public void SwapPassesThroughTheFirstEmptyBlockOfTheScratchColumnsAndLeavesTheirContents()
        {
            _excel["A1"].Value2 = "a";
            _excel["B1"].Value2 = "b";
            // Row 1 of the scratch column is already occupied, so the swap must go around it
            // without overwriting it, and row 2 must be empty again afterwards.
            var scratch = RangeObject.ColumnName(11229);
            _excel[scratch + "1"].Value2 = "kept";
            _excel.Select("A1,B1");

            ActionsExcel.SwapPositions();

            Assert.Equal("b", _excel.Value("A1"));
            Assert.Equal("a", _excel.Value("B1"));
            Assert.Equal("kept", _excel.Value(scratch + "1"));
            Assert.Null(_excel.Value(scratch + "2"));
        }

        [Fact]
        public void CenterAcrossSelectionAlignsEverySelectedCell()
        {
            _excel.Select("A1:C1");

            ActionsExcel.CenterAcrossSelection();

            Assert.Equal(XL.XlHAlign.xlHAlignCenterAcrossSelection, _excel["A1:C1"].HorizontalAlignment);
            // D1 lies outside the selection and must keep the general alignment.
            Assert.Equal(XL.XlHAlign.xlHAlignGeneral, _excel["D1"].HorizontalAlignment);
        }

        [Fact]
        public void VerticalBordersOutlineTheSelectionAndLineOnlyBetweenItsColumns()
        {
            const int line = (int)XL.XlLineStyle.xlContinuous, none = (int)XL.XlLineStyle.xlLineStyleNone;
            // Every border starts as continuous, so the job has to clear the horizontal inside
            // line as well as draw lines.
            _excel["A1:B2"].Borders.LineStyle = XL.XlLineStyle.xlContinuous;
            _excel.Select("A1:B2");

            ActionsExcel.VerticalBorders();

            Assert.Equal(line, _excel["A1"].Borders[XL.XlBordersIndex.xlEdgeTop].LineStyle);
            Assert.Equal(line, _excel["B2"].Borders[XL.XlBordersIndex.xlEdgeRight].LineStyle);
            Assert.Equal(line, _excel["B1"].Borders[XL.XlBordersIndex.xlEdgeLeft].LineStyle);
            // A1's bottom edge sits between rows inside the selection, so it is cleared; B1's left
            // edge sits between columns, so it stays.
            Assert.Equal(none, _excel["A1"].Borders[XL.XlBordersIndex.xlEdgeBottom].LineStyle);
        }

        [Fact]
        public void SelectByFillColourSelectsTheUsedCellsFilledLikeTheFirstSelectedCell()
        {
            const double yellow = 65535, red = 255;
            // The value in C3 stretches the used range to A1:C3, which brings C2 and B3 into the
            // search.
            _excel["C3"].Value2 = "end";
            _excel["A1"].Interior.Color = yellow;
            _excel["C2"].Interior.Color = yellow;
            _excel["B3"].Interior.Color = yellow;
            _excel["B1"].Interior.Color = red;
            _excel.Select("A1");

            ActionsExcel.Select(SelectType.FillColor);

            // The selection is listed row by row and includes the first cell itself; B1 is left
            // out because its fill is red.
            Assert.Equal("$A$1,$C$2,$B$3", ((XL.Range)_excel.Excel.Selection).Address[true, true]);
        }
    }
}
