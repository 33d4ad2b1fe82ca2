/*
 * Runs the Merge group's concatenate through its view model on the current selection and checks
 * where the TEXTJOIN formulas land. The formulas go to the first free column on the right, or
 * below a single column, and become the new selection.
 */
using Xunit;
using ZalbeVik.ViewModels;
using XL = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Tests
{
    /// <summary>The Merge group's concatenate (its dialog's view model, as its OK runs it) on the selected cells.</summary>
    public class MergeJobsTests
    {
        private readonly ExcelSession _excel = new ExcelSession();

        [Fact]
        public void ConcatenateJoinsEachRowInTheFirstFreeColumnToTheRight()
        {
            _excel["A1:B2"].Value2 = "x";
            // C2 is taken, so column C is not free for both rows and the results move on to D.
            _excel["C2"].Value2 = "taken";
            _excel.Select("A1:B2");
            var dialog = new ConcatenateViewModel();
            // Initialize reads the selection made above.
            dialog.Initialize(null);
            // Set after Initialize, so it becomes the TRUE argument of TEXTJOIN.
            dialog.IgnoreEmptyCells = true;

            dialog.OkCommand.Execute(null);

            Assert.Equal("=TEXTJOIN(\";\",TRUE,A1:B1)", _excel.Formula("D1"));
            Assert.Equal("=TEXTJOIN(\";\",TRUE,A2:B2)", _excel.Formula("D2"));
            Assert.Equal("taken", _excel.Value("C2"));
            // The new formulas become the selection.
            Assert.Equal("$D$1:$D$2", ((XL.Range)_excel.Excel.Selection).Address[true, true]);
        }

        [Fact]
        public void ConcatenateJoinsASingleColumnInTheCellBelowIt()
        {
            _excel["A1:A3"].Value2 = "x";
            _excel.Select("A1:A3");
            var dialog = new ConcatenateViewModel();
            dialog.Initialize(null);
            dialog.IgnoreEmptyCells = true;

            dialog.OkCommand.Execute(null);

            // A single column is joined into the cell below it rather than to the right.
            Assert.Equal("=TEXTJOIN(\";\",TRUE,A1:A3)", _excel.Formula("A4"));
            Assert.Null(_excel.Value("B1"));
        }
    }
}
