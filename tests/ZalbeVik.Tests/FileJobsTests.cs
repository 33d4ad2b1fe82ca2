using OfficeStandIn.Excel;
using Xunit;
using ZalbeVik.Model.Actions;
using XL = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Tests
{
    /// <summary>Jobs of the Charts and File groups on the in-memory workbook, run as their buttons run them below the licence gate.</summary>
    public class FileJobsTests
    {
        private readonly ExcelSession _excel = new ExcelSession();

        private WorkbookObject Workbook => (WorkbookObject)_excel.Excel.ActiveWorkbook;

        [Fact]
        public void ChartDimensionsCopiedFromOneChartArePastedOnTheSelectedChart()
        {
            var source = new ChartObject { Top = 10, Left = 20, Height = 200, Width = 300, InsideTop = 15, InsideLeft = 30, InsideHeight = 180, InsideWidth = 260 };
            ((XL.ChartArea)source).Height = 250;
            ((XL.ChartArea)source).Width = 400;
            var target = new ChartObject { Top = 1, Left = 2, Height = 3, Width = 4 };
            Workbook.SelectedChart = source;
            ActionsExcel.CopyChartDimensions();

            Workbook.SelectedChart = target;
            ActionsExcel.PasteChartDimensions();

            Assert.Equal(250, target.ChartArea.Height);
            Assert.Equal(400, target.ChartArea.Width);
            Assert.Equal(new[] { 10.0, 20, 200, 300, 15, 30, 180, 260 },
                new[] { target.Top, target.Left, target.Height, target.Width, target.InsideTop, target.InsideLeft, target.InsideHeight, target.InsideWidth });
        }

        [Fact]
        public void SaveSavesAWorkbookThatHasAFolder()
        {
            Workbook.SavedFolder = "/home/user/Documents";

            ActionsExcel.SaveWorkbook();

            Assert.True(Workbook.Saved);
        }
    }
}
