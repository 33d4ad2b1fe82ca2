/*
 * Runs the Data, Formulas and Clean jobs of ActionsExcel on an ExcelSession and checks the cells,
 * formulas and sheets they leave. Range prompts are answered in queue order from InputBoxAnswers,
 * so the source comes before the destination. When the queue is empty, the prompt behaves as
 * cancelled. The last test relies on this to show that a cancelled prompt stops the job without
 * changing anything.
 */
using System;
using System.Linq;
using OfficeStandIn.Excel;
using Xunit;
using ZalbeVik.Model.Actions;

namespace ZalbeVik.Tests
{
    /// <summary>Jobs of the Data, Formulas and Clean groups on the in-memory workbook, run as their buttons run them below the licence gate.</summary>
    public class DataJobsTests
    {
        private readonly ExcelSession _excel = new ExcelSession();

        [Fact]
        public void UnpivotWritesOneRowPerDataCellOnANewSheet()
        {
            _excel["B1"].Value2 = "Q1";
            _excel["C1"].Value2 = "Q2";
            _excel["A2"].Value2 = "North";
            _excel["A3"].Value2 = "South";
            // The 2-D array fills the block row by row: North gets 10 and 20, South gets 30 and
            // 40.
            _excel["B2:C3"].Value2 = new object[,] { { 10.0, 20.0 }, { 30.0, 40.0 } };
            // The answer spans the header row and the label column along with the data.
            _excel.Excel.InputBoxAnswers.Enqueue("A1:C3");

            ActionsExcel.UnPivotTable();

            var workbook = (WorkbookObject)_excel.Excel.ActiveWorkbook;
            var sheet = workbook.ActiveWorksheet;
            Assert.Equal(2, workbook.SheetList.Count);
            Assert.NotSame(_excel.Sheet, sheet);
            // Read row by row, each output row is label, header, value. Four data cells give
            // twelve values in A1:C4, so Take(12) skips the fifth row.
            Assert.Equal(new object[] { "North", "Q1", 10.0, "North", "Q2", 20.0, "South", "Q1", 30.0, "South", "Q2", 40.0 },
                ((Array)sheet.GetRange("A1:C5", null).Value2).Cast<object>().Take(12));
            // A5 is empty, so there is no header row and no extra row.
            Assert.Null(sheet.GetRange("A5", null).Value2);
        }

        [Fact]
        public void PasteExactFormulaCopiesTheFormulasWithoutShiftingTheirReferences()
        {
            _excel["A1"].Formula = "=B1*2";
            _excel["A2"].Formula = "=$B$2+B1";
            _excel.Excel.InputBoxAnswers.Enqueue("A1:A2");
            // Second answer: the destination, the same size as the source.
            _excel.Excel.InputBoxAnswers.Enqueue("D5:D6");

            ActionsExcel.PasteExactFormula();

            Assert.Equal("=B1*2", _excel.Formula("D5"));
            // The relative B1 is not shifted toward D6, and the absolute part stays as well.
            Assert.Equal("=$B$2+B1", _excel.Formula("D6"));
        }

        [Fact]
        public void CopyPasteVisibleCellsWritesTheDestinationOnly()
        {
            _excel["A5:A7"].Value2 = new object[,] { { "a" }, { "b" }, { "c" } };
            // C4 and C8 sit just outside the destination and must stay untouched.
            _excel["C4"].Value2 = "above";
            _excel["C8"].Value2 = "below";
            _excel.Excel.InputBoxAnswers.Enqueue("A5:A7");
            _excel.Excel.InputBoxAnswers.Enqueue("C5:C7");

            ActionsExcel.CopyPasteVisibleCells();

            // The values are read top to bottom down column C.
            Assert.Equal(new object[] { "above", "a", "b", "c", "below" }, ((Array)_excel["C4:C8"].Value2).Cast<object>());
        }

        [Fact]
        public void CleanFormulasDropsTheActiveSheetsOwnNameFromItsFormulas()
        {
            // The active sheet is named Data here, so only Other names a different sheet.
            _excel["A1"].Formula = "=Data!B1+1";
            // Both ends of the range carry the sheet name, and both must be dropped.
            _excel["A2"].Formula = "=SUM(Data!B1:Data!B2)";
            _excel["A3"].Formula = "=Other!B1";

            ActionsExcel.CleanFormulas();

            Assert.Equal("=B1+1", _excel.Formula("A1"));
            Assert.Equal("=SUM(B1:B2)", _excel.Formula("A2"));
            Assert.Equal("=Other!B1", _excel.Formula("A3"));
        }

        [Fact]
        public void CleanFormulasFindsASheetNameThatNeedsQuotes()
        {
            // The space and the leading digit make Excel quote the name in formulas.
            _excel.Sheet.Name = "2024 plan";
            _excel["A1"].Formula = "='2024 plan'!B1&'2024 plan'!B2";

            ActionsExcel.CleanFormulas();

            Assert.Equal("=B1&B2", _excel.Formula("A1"));
        }

        [Fact]
        public void ACancelledRangeStopsTheJob()
        {
            _excel["A1"].Value2 = "abc";
            _excel["B1"].Formula = "=A1";
            // Neither job has a queued answer, so both prompts are cancelled.
            ActionsExcel.UpperCase();
            ActionsExcel.UnPivotTable();
            // Only the source is answered; the destination prompt is cancelled, so nothing is
            // pasted.
            _excel.Excel.InputBoxAnswers.Enqueue("B1");
            ActionsExcel.PasteExactFormula();

            Assert.Equal("abc", _excel.Value("A1"));
            Assert.Single(((WorkbookObject)_excel.Excel.ActiveWorkbook).SheetList.Items);
            // Still two cells: no paste target was written.
            Assert.Equal(2, _excel.Sheet.CellMap.Count);
        }
    }
}
