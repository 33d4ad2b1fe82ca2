using System.Collections.Generic;
using System.Linq;
using Moq;
using PuOfficeComWrapper.Office;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library.Maps;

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
            var helper = new Mock<PuMapHelper>(null, null, Mock.Of<IOfficeColorManager>(), null, null, null, null, null) { CallBase = true }.Object;
            var names = new[] { "france", "spain", "italy", "germany" };
            var areas = names.Select(name =>
            {
                var area = new Mock<IOfficeShape>();
                area.SetupAllProperties();
                area.SetupGet(s => s.NameToLower).Returns(name);
                return area.Object;
            }).ToList();
            var map = new Mock<IOfficeShape>();
            map.SetupGet(s => s.GroupItemsOfficeShape).Returns(areas);

            var values = new Dictionary<string, PuMapArea>();
            PuMapHelper.CreateDictEntries(values, new PuMapArea("France", 60, "", ""));
            PuMapHelper.CreateDictEntries(values, new PuMapArea("Spain", 30, "", ""));
            PuMapHelper.CreateDictEntries(values, new PuMapArea("Italy", 5, "", ""));
            var ranges = new List<RangeSettings>
            {
                new RangeSettings("#FF0000", 50, RangeOperatorType.SuperiorOrEqual),
                new RangeSettings("#00FF00", 20, RangeOperatorType.StrictlySuperior),
                new RangeSettings("#0000FF", 1000, RangeOperatorType.SuperiorOrEqual),
            };
            var settings = new MapSettings(true, true, false, false, MapColoringType.Ranges, ColorHelper.WhiteColor, ranges);

            helper.UpdateMapValues(map.Object, values, settings, new Dictionary<string, PuMapArea>(), new MapSettings());

            Assert.Equal(new[] { "#FF0000", "#00FF00", "#0000FF", ColorHelper.MAP_GRAY_HEXA },
                areas.Select(a => a.FillForeColor.HexaColor).ToArray());
        }
    }
}
