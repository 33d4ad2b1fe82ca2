using Xunit;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.Enums;
using XL = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Tests
{
    /// <summary>The Cells group's other selections: each used cell is kept by its own flag, visible cells by the sheet's hidden rows.</summary>
    public class SelectJobsTests
    {
        private readonly ExcelSession _excel = new ExcelSession();

        private string Selected(SelectType type)
        {
            ActionsExcel.Select(type);
            return ((XL.Range)_excel.Excel.Selection).Address[true, true];
        }

        [Fact]
        public void BoldItalicAndMergedCellsAreSelectedWhereverTheyAreInTheUsedRange()
        {
            _excel["C3"].Value2 = "end";
            _excel["A2"].Font.Bold = true;
            _excel["C1"].Font.Bold = true;
            _excel["B3"].Font.Italic = true;
            _excel["A3:B3"].MergeCells = true;
            _excel.Select("C3");

            Assert.Equal("$C$1,$A$2", Selected(SelectType.Bold));
            Assert.Equal("$B$3", Selected(SelectType.Italic));
            Assert.Equal("$A$3:$B$3", Selected(SelectType.MergedCells));
        }

        [Fact]
        public void VisibleSelectsTheSheetsBlocksBetweenHiddenRowsAndColumns()
        {
            _excel["A1"].Value2 = 1.0;
            _excel.Sheet.HiddenRows.Add(2);
            _excel.Sheet.HiddenColumns.Add(3);
            _excel.Select("A1");

            Assert.Equal("$A$1:$B$1,$D$1:$XFD$1,$A$3:$B$1048576,$D$3:$XFD$1048576", Selected(SelectType.Visible));
        }
    }
}
