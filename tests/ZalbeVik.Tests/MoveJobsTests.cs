using OfficeStandIn.Excel;
using Xunit;
using ZalbeVik.Model.Actions;
using XL = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Tests
{
    /// <summary>The Move group's format swap (btnSwapFormat) on the two selected ranges, run below the licence gate.</summary>
    public class MoveJobsTests
    {
        private readonly ExcelSession _excel = new ExcelSession();

        [Fact]
        public void SwapFormatExchangesTheFormatsAndKeepsTheValues()
        {
            const double yellow = 65535;
            _excel["A1:A2"].Value2 = 1.0;
            _excel["A1:A2"].NumberFormat = "0.00";
            _excel["A1:A2"].Interior.Color = yellow;
            _excel["C1:C2"].Value2 = "text";
            _excel["C1:C2"].Font.Bold = true;
            _excel.Select("A1:A2,C1:C2");

            ActionsExcel.SwapFormat();

            XL.Range a = _excel["A1:A2"], c = _excel["C1:C2"];
            Assert.Equal(new object[] { 1.0, "General", true, 16777215.0 }, new object[] { _excel.Value("A2"), _excel["A2"].NumberFormat, a.Font.Bold, a.Interior.Color });
            Assert.Equal(new object[] { "text", "0.00", false, yellow }, new object[] { _excel.Value("C2"), _excel["C2"].NumberFormat, c.Font.Bold, c.Interior.Color });
            Assert.Equal(4, _excel.Sheet.CellMap.Count);
            Assert.Equal("$A$1:$A$2,$C$1:$C$2", ((XL.Range)_excel.Excel.Selection).Address[true, true]);
        }
    }
}
