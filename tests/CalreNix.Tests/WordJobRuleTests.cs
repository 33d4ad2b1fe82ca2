using System.Reflection;
using CalreNix.Model;
using CalreNix.Model.COM;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.Library.Icons;
using Microsoft.Office.Core;
using OfficeStandIn.Word;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Office;

namespace CalreNix.Tests
{
    /// <summary>The rules the Word icon-style and map-legend jobs rest on.</summary>
    [Collection("Word add-in")]
    public class WordJobRuleTests
    {
        private readonly DocumentObject _document;
        private readonly IPuServiceProvider _services;

        public WordJobRuleTests()
        {
            var word = new WordApplication();
            _document = word.DocumentList.AddDocument("doc");
            new PuWordAddIn().BeginInit(word);
            _services = ((PuApplication)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider;
        }

        private WordShapeObject Icon(ShapeIconStyle style)
        {
            var icon = _document.ShapesList.Add(MsoShapeType.msoPicture, "Icon", 10, 10, 40, 40);
            icon.LineObject.Visible = MsoTriState.msoFalse;
            var key = (string)typeof(ShapeIconsManagerBase).GetField("AlternativeTextValue", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            icon.SetAlternativeTextKeyValue(key, style.GetValue());
            icon.Select();
            return icon;
        }

        /// <summary>
        /// Going back from a circled, colour-inverting style removes the circle and gives the icon the
        /// circle's colour again; asking for the style an icon already has changes nothing.
        /// </summary>
        [Fact]
        public void IconStyleIsRemovedWithItsColourAndKeptWhenAlreadySet()
        {
            var icon = Icon(ShapeIconStyle.Style1);
            ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style2);

            ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style1);
            Assert.Equal(new[] { icon }, _document.ShapesList.Items);
            Assert.Equal(0x9C5B44, icon.FillObject.ForeColorObject.RGB & 0xFFFFFF);

            var text = icon.AlternativeText;
            ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style1);
            Assert.Equal((1, text), (_document.ShapesList.Items.Count, icon.AlternativeText));
        }

        /// <summary>
        /// A map shows a legend only while its first legend shape is visible, though the shapes are there;
        /// the colour legend's numbered range entries are selected with it.
        /// </summary>
        [Fact]
        public void MapLegendRulesFollowTheLegendShapesNamesAndVisibility()
        {
            var shapes = _document.ShapesList;
            var legend = shapes.Add(MsoShapeType.msoAutoShape, "etiquette - legend - value - dark - 1", 0, 0, 10, 10);
            var colour = shapes.Add(MsoShapeType.msoAutoShape, "etiquette - rangecolorlegend - dark - ", 0, 0, 10, 10);
            var entry = shapes.Add(MsoShapeType.msoAutoShape, "etiquette - rangecolorlegend - dark - color - 1", 0, 0, 10, 10);
            foreach (var shape in new[] { legend, colour, entry }) shape.Select(false);
            var map = (WordShapeObject)_document.WordSelectionObject.ShapeRange.Group();
            map.Select();
            legend.Visible = MsoTriState.msoFalse;
            var maps = _services.GetService<IMapService>();

            Assert.Equal((false, true), (maps.HasLegend(), maps.HasLegendShapes()));
            maps.SelectColorLegend();
            Assert.Equal(new[] { colour, entry }, _document.WordSelectionObject.Shapes);
        }
    }
}
