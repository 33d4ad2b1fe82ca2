/*
 * Tests map colouring and map workbook insertion. The first test drives a partly mocked
 * PuMapHelper over mocked area shapes and reads back the fill colour each one receives. The second
 * test reuses one OpenXmlExcelMapInserter for two inserts into a temp folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dml = DocumentFormat.OpenXml.Drawing;
using Xdr = DocumentFormat.OpenXml.Drawing.Spreadsheet;
using Moq;
using PuOfficeComWrapper.Office;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.OpenXml.Excel.Maps;

namespace ZaltaVan.Tests
{
    public class MapColoringTests
    {
        /// <summary>
        /// A map coloured by ranges: each area shape takes the colour of the first range its value
        /// meets, in list order, the last range takes every value left, and an area with no data
        /// turns map grey (PuMapHelper.UpdateMapValues, the step of every map update).
        /// </summary>
        [Fact]
        public void Ranges_colour_each_area_by_the_first_range_its_value_meets()
        {
            // CallBase makes the mock run PuMapHelper's real methods. Only the colour manager is
            // given as a mock; the other constructor arguments are null.
            var helper = new Mock<PuMapHelper>(null, null, Mock.Of<IOfficeColorManager>(), null, null, null, null, null) { CallBase = true }.Object;
            var names = new[] { "france", "spain", "italy", "germany" };
            var areas = names.Select(name =>
            {
                var area = new Mock<IOfficeShape>();
                // SetupAllProperties makes the area stubs keep what the helper writes to them, so
                // the fill colours can be read back.
                area.SetupAllProperties();
                // Areas are matched by their lower-case name. Germany gets no data entry below.
                area.SetupGet(s => s.NameToLower).Returns(name);
                return area.Object;
            }).ToList();
            var map = new Mock<IOfficeShape>();
            map.SetupGet(s => s.GroupItemsOfficeShape).Returns(areas);

            var values = new Dictionary<string, PuMapArea>();
            PuMapHelper.CreateDictEntries(values, new PuMapArea("France", 60, "", ""));
            PuMapHelper.CreateDictEntries(values, new PuMapArea("Spain", 30, "", ""));
            PuMapHelper.CreateDictEntries(values, new PuMapArea("Italy", 5, "", ""));
            // Trace in list order: France at 60 meets ≥50 and turns red. Spain at 30 fails ≥50 but
            // is >20, so it turns green. Italy at 5 fails both and falls to the last range, blue,
            // even though 5 is below 1000.
            var ranges = new List<RangeSettings>
            {
                new RangeSettings("#FF0000", 50, RangeOperatorType.SuperiorOrEqual),
                new RangeSettings("#00FF00", 20, RangeOperatorType.StrictlySuperior),
                new RangeSettings("#0000FF", 1000, RangeOperatorType.SuperiorOrEqual),
            };
            // Ranges is the colouring type, so the range list above decides the colours.
            var settings = new MapSettings(true, true, false, false, MapColoringType.Ranges, ColorHelper.WhiteColor, ranges);

            helper.UpdateMapValues(map.Object, values, settings, new Dictionary<string, PuMapArea>(), new MapSettings());

            // Germany has no value and ends up map grey.
            Assert.Equal(new[] { "#FF0000", "#00FF00", "#0000FF", ColorHelper.MAP_GRAY_HEXA },
                areas.Select(a => a.FillForeColor.HexaColor).ToArray());
        }

        /// <summary>One map inserter writes a workbook for the map each time it is asked.</summary>
        [Fact]
        public void A_map_inserter_writes_a_workbook_on_each_insert()
        {
            // The map is kept to a minimum: one group transform and a single shape named France.
            var map = new Xdr.GroupShape(new Xdr.GroupShapeProperties(new Dml.TransformGroup(new Dml.Offset { X = 0, Y = 0 }, new Dml.Extents { Cx = 100, Cy = 100 })),
                new Xdr.Shape(new Xdr.NonVisualShapeProperties(new Xdr.NonVisualDrawingProperties { Id = 2, Name = "France" })));
            // The same inserter instance serves both inserts below.
            var inserter = new OpenXmlExcelMapInserter(Mock.Of<IVersionManager>(), map);
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            try
            {
                inserter.InsertMapToExcelSpreadsheet(Path.Combine(folder, "first.xlsx"), "World");
                // The second insert must still produce a file, which shows the inserter can be
                // used again.
                inserter.InsertMapToExcelSpreadsheet(Path.Combine(folder, "second.xlsx"), "World");

                Assert.True(File.Exists(Path.Combine(folder, "second.xlsx")));
            }
            finally
            {
                // The finally block removes the temp folder even when an assertion fails.
                Directory.Delete(folder, true);
            }
        }
    }
}
