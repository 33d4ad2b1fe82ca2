/*
 * Runs the Charts and File jobs of ActionsExcel against an ExcelSession whose services carry the
 * colour manager, and for one test a mocked notification manager. The constructor sets global
 * state that the chart jobs use: the application in Constants and the colour helper in
 * OfficeGlobals. Each chart test then reads the shapes that a job grouped on the sheet by their
 * fixed names. The expected sizes are proportional shares of a fixed drawing area.
 */
using System.Collections.Generic;
using System.Linq;
using Moq;
using PuCommon.Model.Notifications;
using OfficeStandIn.Excel;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Office;
using Xunit;
using ZalbeVik.Model;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.ExcelCharts;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization.Charts;
using XL = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Tests
{
    /// <summary>Jobs of the Charts and File groups on the in-memory workbook, run as their buttons run them below the licence gate.</summary>
    public class FileJobsTests
    {
        private readonly ExcelSession _excel = new ExcelSession();

        /// <summary>The colours and the application as the add-in's start sets them (PuExcelAddin, the services' colour manager).</summary>
        public FileJobsTests()
        {
            // The global Office application is assumed to be a PuApplication; the cast throws
            // otherwise.
            Constants.Instance.Application = (PuApplication)OfficeGlobals.Instance.PuOfficeApplication;
            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperExcel();
            // The same colour helper instance is registered, so jobs that resolve
            // IOfficeColorManager get the global one.
            _excel.Services[typeof(IOfficeColorManager)] = OfficeGlobals.Instance.ColorHelper;
        }

        /// <summary>
        /// Cast to the concrete workbook to reach SelectedChart, SavedFolder and Saved.
        /// </summary>
        private WorkbookObject Workbook => (WorkbookObject)_excel.Excel.ActiveWorkbook;

        [Fact]
        public void ChartDimensionsCopiedFromOneChartArePastedOnTheSelectedChart()
        {
            var source = new ChartObject { Top = 10, Left = 20, Height = 200, Width = 300, InsideTop = 15, InsideLeft = 30, InsideHeight = 180, InsideWidth = 260 };
            ((XL.ChartArea)source).Height = 250;
            ((XL.ChartArea)source).Width = 400;
            // The target starts with different sizes, so every pasted value is visible in the
            // assertions.
            var target = new ChartObject { Top = 1, Left = 2, Height = 3, Width = 4 };
            Workbook.SelectedChart = source;
            ActionsExcel.CopyChartDimensions();

            // The values copied from source must survive until this second call.
            Workbook.SelectedChart = target;
            ActionsExcel.PasteChartDimensions();

            Assert.Equal(250, target.ChartArea.Height);
            Assert.Equal(400, target.ChartArea.Width);
            Assert.Equal(new[] { 10.0, 20, 200, 300, 15, 30, 180, 260 },
                new[] { target.Top, target.Left, target.Height, target.Width, target.InsideTop, target.InsideLeft, target.InsideHeight, target.InsideWidth });
        }

        [Fact]
        public void MekkoChartIsMadeFromTheSelectedTable()
        {
            _excel["B1:C1"].Value2 = new object[,] { { "Q1", "Q2" } };
            // Row labels in column A and column headers in row 1 from B on.
            _excel["A2:C4"].Value2 = new object[,] { { "North", 10.0, 20.0 }, { "South", 30.0, 40.0 }, { "East", 60.0, 40.0 } };
            _excel.Excel.InputBoxAnswers.Enqueue("A1:C4");

            ActionsExcel.CreateMekkoChart(_excel.Services);

            var chart = new ExcelShape(_excel.Sheet.ShapeList.Items.Single(s => s.Name == "POWER_USER_MEKKO_CHART")).GroupItemsOfficeShape;
            // Each series carries its row total: North 10+20=30, South 70, East 100.
            Assert.Equal(new[] { ("North", 30.0), ("South", 70.0), ("East", 100.0) }, chart.Where(s => s.Name == "POWER_USER_MEKKO_CHART_SERIE_SHAPE")
                .Select(s => (ChartManager.GetSeriesName(s), s.AlternativeText.Deserialize<PuExcelChartSeries>().Value)));
            // The legend's percentage carries its unit once.
            Assert.Equal("North: 30 / 15 %", chart.First(s => s.Name == "POWER_USER_MEKKO_CHART_SERIE_SHAPE").Text);
            // Each column as wide as its share of the total (400 points), each block as high as its share of the column (200 points).
            Assert.Equal(new[] { (200f, 20f), (200f, 60f), (200f, 120f), (200f, 40f), (200f, 80f), (200f, 80f) },
                chart.Where(s => s.Name == "POWER_USER_MEKKO_CHART_DATA_SHAPE").Select(s => (s.Width, s.Height)));
        }

        [Fact]
        public void MekkoChartIsMadeWhenTheLastColumnIsEmpty()
        {
            _excel["B1:D1"].Value2 = new object[,] { { "Q1", "Q2", "Q3" } };
            // Q3 is all zeros, so its column weighs nothing.
            _excel["A2:D4"].Value2 = new object[,] { { "North", 10.0, 20.0, 0.0 }, { "South", 30.0, 40.0, 0.0 }, { "East", 60.0, 40.0, 0.0 } };
            _excel.Excel.InputBoxAnswers.Enqueue("A1:D4");

            ActionsExcel.CreateMekkoChart(_excel.Services);

            var chart = new ExcelShape(_excel.Sheet.ShapeList.Items.Single(s => s.Name == "POWER_USER_MEKKO_CHART")).GroupItemsOfficeShape;
            // The column without a weight gets no blocks.
            Assert.Equal(new[] { (200f, 20f), (200f, 60f), (200f, 120f), (200f, 40f), (200f, 80f), (200f, 80f) },
                chart.Where(s => s.Name == "POWER_USER_MEKKO_CHART_DATA_SHAPE").Select(s => (s.Width, s.Height)));
        }

        [Fact]
        public void SankeyChartIsMadeFromTheSelectedTable()
        {
            _excel["B1:C1"].Value2 = new object[,] { { "Q1", "Q2" } };
            // Row totals: North 30 and South 70, grand total 100.
            _excel["A2:C3"].Value2 = new object[,] { { "North", 10.0, 20.0 }, { "South", 30.0, 40.0 } };
            _excel.Excel.InputBoxAnswers.Enqueue("A1:C3");

            ActionsExcel.CreateSankeyChart(_excel.Services);

            var chart = new ExcelShape(_excel.Sheet.ShapeList.Items.Single(s => s.Name == "POWER_USER_SANKEY_CHART")).GroupItemsOfficeShape;
            // Each row a block as high as its share of the total (300 points), each cell a band as thick as its share of the block.
            Assert.Equal(new[] { ("North", 90f), ("South", 210f) },
                chart.Where(s => s.Name == "POWER_USER_SANKEY_CHART_SERIE_SHAPE").Select(s => (ChartManager.GetMarketName(s), s.Height)));
            // Band thickness: North's 10/30 of 90 is 30 and 20/30 of 90 is 60. South's 30/70 of
            // 210 is 90 and 40/70 of 210 is 120.
            Assert.Equal(new[] { 30f, 60f, 90f, 120f }, chart.Where(s => s.Name == "POWER_USER_SANKEY_CHART_CONNECTOR_SHAPE").Select(s => s.LineWeight));
        }

        [Fact]
        public void TrendArrowWithNoSeriesSelectedSaysItFindsNoChart()
        {
            var notifications = new List<INotification>();
            var manager = new Mock<INotificationManager>();
            // Records every notification so the test can check exactly one arrived.
            manager.Setup(m => m.AddNotification(It.IsAny<INotification>(), It.IsAny<bool>())).Callback((INotification n, bool _) => notifications.Add(n));
            _excel.Services[typeof(INotificationManager)] = manager.Object;
            // The global application, with no chart series selected.
            _excel.Services[typeof(IApplicationExcelProvider)] = OfficeGlobals.Instance.PuOfficeApplication;

            ActionsExcel.AddChartSeriesTrendArrow(_excel.Services);

            // Assert.Single fails if the job reported nothing or more than once, and returns the
            // one notification.
            Assert.Equal(NotificationType.Error, Assert.Single(notifications).Type);
        }

        [Fact]
        public void SaveSavesAWorkbookThatHasAFolder()
        {
            // Only the folder is set before saving; Saved must be true afterwards.
            Workbook.SavedFolder = "/home/user/Documents";

            ActionsExcel.SaveWorkbook();

            Assert.True(Workbook.Saved);
        }
    }
}
