using Xunit;
using ZaltaVan.Model.ExcelCharts;

namespace ZaltaVan.Tests
{
    // The chart kinds' shared work: the data labels they write and read back.
    public class ChartManagerTests
    {
        /// <summary>A data label showing the value and the percentage reads back as both.</summary>
        [Fact]
        public void ADataLabelWithValueAndPercentageReadsBackBoth()
        {
            var label = ChartManager.GetDataShapeText(12, true, false, 0, 0.3, true, 0);

            Assert.Equal((12d, 30d), (ChartManager.GetDataLabelValue(label), ChartManager.GetDataLabelPercentage(label)));
        }
    }
}
