using System.Collections.Generic;
using System.Reflection;
using Moq;
using Moq.Protected;
using PuOfficeComWrapper.Office;
using Xunit;
using ZaltaVan.Model.ExcelCharts;
using ZaltaVan.Model.Scientific.Geometry;

namespace ZaltaVan.Tests
{
    // The chart kinds' shared work: the data labels they write and read back, the background box.
    public class ChartManagerTests
    {
        /// <summary>A data label showing the value and the percentage shows the unit once and reads back as both.</summary>
        [Fact]
        public void ADataLabelWithValueAndPercentageShowsAndReadsBackBoth()
        {
            var label = ChartManager.GetDataShapeText(12, true, false, 0, 0.3, true, 0);

            Assert.Equal("12 / 30 %", label);

            Assert.Equal((12d, 30d), (ChartManager.GetDataLabelValue(label), ChartManager.GetDataLabelPercentage(label)));
        }

        /// <summary>The background box holds every selected shape, the first one at the sheet's corner too.</summary>
        [Fact]
        public void TheBackgroundBoxHoldsAFirstShapeAtTheCorner()
        {
            var shapes = new List<IOfficeShape>
            {
                Mock.Of<IOfficeShape>(s => s.Left == 0 && s.Top == 0 && s.Width == 100 && s.Height == 50),
                Mock.Of<IOfficeShape>(s => s.Left == 200 && s.Top == 10 && s.Width == 100 && s.Height == 50),
            };
            var chart = new Mock<ChartManager> { CallBase = true };
            chart.Protected().Setup<List<IOfficeShape>>("GetSelectedShapes").Returns(shapes);

            var box = (ShapeDimension)typeof(ChartManager).GetMethod("GetBackgroundShapeDimension", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chart.Object, null);

            Assert.Equal((-7f, -7f, 314f, 74f), (box.Left, box.Top, box.Width, box.Height));
        }
    }
}
