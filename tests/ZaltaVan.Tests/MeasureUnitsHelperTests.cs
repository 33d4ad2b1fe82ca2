/*
 * Checks MeasureUnitsHelper's conversions: 12700 EMU per point with the result rounded to whole
 * EMU, and 96 pixels to 72 points.
 */
using Xunit;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Tests
{
    public class MeasureUnitsHelperTests
    {
        [Fact]
        public void ConvertsBetweenEmuPointsAndPixels()
        {
            Assert.Equal(2d, MeasureUnitsHelper.EnglishMetricsUnitToPoint(25400));
            Assert.Equal(25400L, MeasureUnitsHelper.PointToEnglishMetricsUnit(2.00001));
            Assert.Equal(72d, MeasureUnitsHelper.PixelToPoints(96));
        }
    }
}
