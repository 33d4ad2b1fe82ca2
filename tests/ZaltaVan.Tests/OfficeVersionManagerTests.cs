using Xunit;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Versions.Office;

namespace ZaltaVan.Tests
{
    // The Office release each add-in's start reads from the host's version and build.
    public class OfficeVersionManagerTests
    {
        /// <summary>A 16.0.426x build is told apart from the other 16.0.4 builds.</summary>
        [Fact]
        public void A_16_0_426x_build_is_the_2009_release()
        {
            Assert.Equal(OfficeVersionType.O_365_2009, new OfficeVersionManager().GetOfficeVersionType("16.0.4266"));
        }
    }
}
