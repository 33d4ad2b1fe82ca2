using Microsoft.Office.Core;
using Moq;
using OfficeStandIn.PowerPoint;
using PuOfficeComWrapper.Office;
using SydaRel.Model.Helpers;
using SydaRel.Model.Library.Charts.Contextual;
using Xunit;
using ZaltaVan.Model.ExcelCharts;
using ZaltaVan.Model.Library.Charts.Contextual;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;

namespace SydaRel.Tests
{
    /// <summary>Charts: a trend arrow on a chart series, made as PptActions.AddChartSeriesTrendArrow makes it.</summary>
    public class ChartTrendArrowTests
    {
        /// <summary>
        /// The arrow runs above the first and last chosen points, and its label gives the change between
        /// their values; a new arrow on the same series replaces the old one.
        /// </summary>
        [Fact]
        public void A_trend_arrow_spans_the_chosen_points_with_the_change_as_label()
        {
            var ppt = new PptSession();
            ppt.Start();
            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperPpt();
            var chart = new ChartObject(ppt.Slide);
            var sales = chart.AddSeries("Sales", new[] { "2021", "2022", "2023" }, new[] { 100d, 120d, 150d });
            for (var i = 0; i < 3; i++)
            {
                sales.PointList[i].PlotLeft = 100 + 100 * i;
                sales.PointList[i].PlotWidth = 20;
                sales.PointList[i].PlotTop = 300 - 50 * i;
            }
            var factory = new ChartSeriesTrendAdornerFactory(ppt.Notifications.Object, UndoService.NoUndo, Mock.Of<IOfficeColorManager>());

            for (var time = 0; time < 2; time++)
                using (var adorner = factory.CreateFromSelectedSeries(chart.SeriesCollection("Sales"), new ChartSeriesLineOptions { UseSeriesColor = false }))
                    Assert.True(adorner.CreateTrendLine(ChartSeriesTrendLabelType.DifferencePercentage, 1, 3));

            Assert.Equal(2, chart.ShapeList.Count);
            var line = (ShapeObject)chart.ShapeList.Item("trendArrowLineSales");
            Assert.Equal((110f, 275f, 200f, -100f), (line.Left, line.Top, line.Width, line.Height));
            Assert.Equal(MsoArrowheadStyle.msoArrowheadOpen, line.LineFormat.EndArrowheadStyle);
            var label = (ShapeObject)chart.ShapeList.Item("trendArrowLabelSales");
            Assert.Equal("50%", label.TextFrame.TextRange.Text.Trim());
        }

        /// <summary>The growth rate between two chosen points compounds over the periods between them, not over the whole series.</summary>
        [Fact]
        public void A_trend_arrows_growth_rate_compounds_over_the_chosen_span()
        {
            var ppt = new PptSession();
            ppt.Start();
            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperPpt();
            var chart = new ChartObject(ppt.Slide);
            chart.AddSeries("Sales", new[] { "2021", "2022", "2023" }, new[] { 100d, 120d, 150d });
            var factory = new ChartSeriesTrendAdornerFactory(ppt.Notifications.Object, UndoService.NoUndo, Mock.Of<IOfficeColorManager>());

            using (var adorner = factory.CreateFromSelectedSeries(chart.SeriesCollection("Sales"), new ChartSeriesLineOptions { UseSeriesColor = false }))
                Assert.True(adorner.CreateTrendLine(ChartSeriesTrendLabelType.Cagr, 1, 2));

            Assert.Equal("20%", ((ShapeObject)chart.ShapeList.Item("trendArrowLabelSales")).TextFrame.TextRange.Text.Trim());
        }
    }
}
