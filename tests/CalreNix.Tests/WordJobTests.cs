/*
 * Runs the add-in's Word jobs against the in-memory Word. Each test gets a new application holding
 * one document, runs PuWordAddIn.BeginInit on it, and then reaches the add-in's services through
 * the PuApplication found in OfficeGlobals. The tests add and select shapes, call actions,
 * services or context-menu buttons, and read back the document's shapes, the selection, a chart's
 * shapes or the commands Word executed. Because OfficeGlobals.Instance is shared, the tests belong
 * to the "Word add-in" collection, which xUnit does not run in parallel.
 */
using System.Linq;
using System.Reflection;
using CalreNix.Model;
using CalreNix.Model.Actions;
using CalreNix.Model.Charts;
using CalreNix.Model.COM;
using CalreNix.Model.CustomUI.ContextMenus;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.Library.Icons;
using Microsoft.Office.Core;
using OfficeStandIn.Word;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.ExcelCharts;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library.Charts.Contextual;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Office;

namespace CalreNix.Tests
{
    /// <summary>The Word jobs, on the in-memory Word, through the add-in as BeginInit joins it.</summary>
    [Collection("Word add-in")]
    public class WordJobTests
    {
        private readonly WordApplication _word = new WordApplication();
        private readonly DocumentObject _document;
        private readonly IPuServiceProvider _services;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with a fresh Word and
        /// document.
        /// </summary>
        public WordJobTests()
        {
            _document = _word.DocumentList.AddDocument("doc");
            new PuWordAddIn().BeginInit(_word);
            // This is read only after BeginInit. The cast expects the application in OfficeGlobals
            // to be a PuApplication by then, and fails otherwise.
            _services = ((PuApplication)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider;
        }

        /// <summary>
        /// Send as attachment (the "document.send" action runs it under ProgressManager, whose WPF
        /// dialog Mono cannot load): Word's own send command is run.
        /// </summary>
        [Fact]
        public void SendAsAttachmentRunsWordsSendCommand()
        {
            // The helper is called directly rather than through the "document.send" action, which
            // avoids the progress dialog described above.
            DocumentHelper.SendAsAttachment();

            Assert.Equal(new[] { "FileSendAsAttachment" }, _word.CommandBarsObject.Executed);
        }

        [Fact]
        public void LibraryIconIsInsertedFittedAndSelected()
        {
            // Only the picture path, the name "Star" and the ".png" extension are given. Every
            // other argument is null.
            var icon = new ZaltaVan.Model.Images.PuLibraryItemResource(null, null, null, "/icons/star.png", null, "Star", null, null, null, null, null, null, ".png");

            // The call returns true on success. With the scale argument 2f, the inserted picture
            // ends up 120 by 120.
            Assert.True(_services.GetService<IWordInserterService>().OfficeInserter.InsertLocalConfiguredIcon(icon, false, 2f));

            var shape = Assert.Single(_document.ShapesList.Items);
            Assert.Equal(("/icons/star.png", 120f, 120f), (shape.PictureFileName, shape.Width, shape.Height));
            // After insertion, the new shape is the only selected shape.
            Assert.Equal(new[] { shape }, _document.WordSelectionObject.Shapes);
        }

        [Fact]
        public void IconStyleTwoPutsALibraryIconWhiteOnACircleOfItsColour()
        {
            var resource = new ZaltaVan.Model.Images.PuLibraryItemResource(null, null, null, "/icons/star.png", null, "Icon", null, null, null, null, null, null, ".png");
            _services.GetService<IWordInserterService>().OfficeInserter.InsertLocalConfiguredIcon(resource, false, 1f);
            var icon = Assert.Single(_document.ShapesList.Items);
            // The inserted shape is renamed "Icon" and its line is hidden before restyling. The
            // group asserted below takes that same name.
            icon.Name = "Icon";
            icon.LineObject.Visible = MsoTriState.msoFalse;

            ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style2);

            // After restyling, the document holds a single group. Its first item is the circle
            // named by Style2's value, and the icon comes second.
            var group = Assert.Single(_document.ShapesList.Items);
            Assert.Equal(new[] { ShapeIconStyle.Style2.GetValue(), "Icon" }, group.Items.Select(i => i.Name));
            // "& 0xFFFFFF" keeps only the low 24 bits of each RGB, so any high byte is ignored.
            // The circle gets 0x9C5B44 and the icon turns white.
            Assert.Equal((0x9C5B44, 0xFFFFFF), (group.Items[0].FillObject.ForeColorObject.RGB & 0xFFFFFF, icon.FillObject.ForeColorObject.RGB & 0xFFFFFF));
            Assert.Equal("Icon", group.Name);
        }

        /// <summary>OfficeHost presses the shape menu's icon style 2 on the document's selected icon: it is put on a circle.</summary>
        [Fact]
        public void IconStyleGalleryItemRestylesTheSelectedIcon()
        {
            // The host runs the sample document with the pressed control and returns the resulting
            // document as JSON text, which the asserts below search.
            var document = OfficeHostTests.OfficeHostRun.Output("Word samples/doc.json CONTEXT_MENU_SHAPE_UPDATE_ICON_STYLE:CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2:1");

            Assert.Contains("\"type\": \"group\"", document);
            Assert.Contains("\"name\": \"POWER_USER_SHAPE_ICON_STYLE_2\"", document);
        }

        /// <summary>
        /// The trend arrow on the selected chart's series (its window's choice: the first series, first to last
        /// point, the change in percent) is drawn above the points with its change as label; a refresh redraws it.
        /// </summary>
        [Fact]
        public void TrendArrowIsDrawnAboveTheSelectedChartsSeriesWithItsChange()
        {
            // The two points have plot centres at 100 + 20/2 = 110 and 200 + 20/2 = 210, so the
            // line starts at Left 110 with Width 100. Its Height of -30 is the rise from plot top
            // 150 to 120. The label is (130 - 100) / 100 = +30.0%.
            var shape = _document.ShapesList.Add(MsoShapeType.msoAutoShape, "Chart 1", 0, 0, 300, 200);
            var chart = shape.ChartObject = new WordChartObject();
            var sales = new WordSeriesObject(chart, "Sales", new[] { "2024", "2025" }, new[] { 100d, 130d });
            chart.SeriesList.Add(sales);
            (sales.PointList[0].PlotLeft, sales.PointList[0].PlotTop, sales.PointList[0].PlotWidth) = (100, 150, 20);
            (sales.PointList[1].PlotLeft, sales.PointList[1].PlotTop, sales.PointList[1].PlotWidth) = (200, 120, 20);
            shape.Select();

            ActionsWord.AddChartSeriesTrendArrow(_services);
            // Exactly two shapes remain after the refresh, so a refresh redraws the arrow instead
            // of adding a second line and label.
            ActionsWord.RefreshChartSeriesTrendArrow(_services);

            Assert.Equal(new[] { "trendArrowLineSales", "trendArrowLabelSales" }, chart.ShapeList.Items.Select(s => s.Name));
            var line = chart.ShapeList["trendArrowLineSales"];
            Assert.Equal((110f, 125f, 100f, -30f, (int)MsoArrowheadStyle.msoArrowheadTriangle), (line.Left, line.Top, line.Width, line.Height, line.Line.EndArrowheadStyle));
            Assert.Equal("+30.0%", chart.ShapeList["trendArrowLabelSales"].TextFrame.TextRange.Text);
        }

        /// <summary>The growth rate on a trend arrow compounds over the periods between the chosen points.</summary>
        [Fact]
        public void TrendArrowGrowthRateCompoundsOverThePeriodsBetweenThePoints()
        {
            var shape = _document.ShapesList.Add(MsoShapeType.msoAutoShape, "Chart 1", 0, 0, 300, 200);
            var chart = shape.ChartObject = new WordChartObject();
            chart.SeriesList.Add(new WordSeriesObject(chart, "Sales", new[] { "2023", "2024", "2025" }, new[] { 100d, 120d, 144d }));
            shape.Select();

            // Points 1 to 3 span two periods: (144 / 100)^(1/2) - 1 = 0.2, shown as "+20.0%". The
            // adorner is disposed once the line is drawn, and UseSeriesColor is off.
            using (var adorner = ChartSeriesTrendAdornerFactories.CreateFromSelectedSeries(_services, chart.SeriesCollection("Sales"), new ChartSeriesLineOptions { UseSeriesColor = false }))
                Assert.True(adorner.CreateTrendLine(ChartSeriesTrendLabelType.Cagr, 1, 3));

            Assert.Equal("+20.0%", chart.ShapeList["trendArrowLabelSales"].TextFrame.TextRange.Text);
        }

        [Fact]
        public void MapLegendIsSelectedBelowTheGateAndThePressStopsAtIt()
        {
            var shapes = _document.ShapesList;
            // The legend and the map area are selected together and grouped, so the map is a group
            // that holds its legend.
            var legend = shapes.Add(MsoShapeType.msoAutoShape, "etiquette - legend - area - dark - 1", 0, 0, 10, 10);
            var area = shapes.Add(MsoShapeType.msoAutoShape, "France", 0, 0, 50, 50);
            legend.Select(false);
            area.Select(false);
            var map = (WordShapeObject)_document.WordSelectionObject.ShapeRange.Group();
            map.Select();
            var press = (ContextMenuButton)new ContextMenusConstantsWord(_services).GetControlBase("CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND");

            // Pressing the menu button leaves the map group itself selected, not the legend inside
            // it.
            press.ExecuteAction();
            Assert.Equal(new[] { map }, _document.WordSelectionObject.Shapes);

            // Calling the map service directly does select the legend shape inside the group.
            _services.GetService<IMapService>().SelectLegend();
            Assert.Equal(new[] { legend }, _document.WordSelectionObject.Shapes);
        }
    }
}
