using System.IO;
using SydaRel.Model.Library.Tombstones;
using Xunit;
using static SydaRel.Tests.DynamicDiagramTests;

namespace SydaRel.Tests
{
    public class TombstoneLayoutTests
    {
        /// <summary>
        /// A tombstone layout presentation gives, per slide, the names of the shapes inside its
        /// tombstone groups (nested groups included, each name once): the headers the layout shows.
        /// </summary>
        [Fact]
        public void A_layout_slide_shows_the_headers_named_in_its_tombstone_groups()
        {
            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, Deck(
                Group("Tombstone 1", Named("Company", "ACME"), Group("Logo box", Named("Logo", ""))),
                Group("Tombstone 2", Named("Company", "Other")),
                Group("Footer", Named("Date", "2024"))));
            var layouts = new AsposeTombstoneLayoutDataProvider(path);

            var headers = layouts.GetHeaderNamesPerSlide();
            layouts.Close();

            Assert.Equal(new[] { "Company", "Logo" }, headers[1]);
            File.Delete(path);
        }
    }
}
