/*
 * Builds the flags library through BellaLioManager.GetBellaLio from the Flags resources and checks
 * that it has one entry per flag with distinct ids, and that the France entry has its resource
 * description, a pack URI preview path and only the category "All".
 */
using System.Drawing;
using System.Linq;
using BellaLio.Properties;
using ZaltaVan.Model.Resources;
using Xunit;

namespace BellaLio.Tests
{
    public class BellaLioLibraryTests
    {
        [Fact]
        public void ListsTheFlagsLibraryOneEntryPerFlag()
        {
            var flags = BellaLioManager.GetBellaLio("BellaLioProperties", "BellaLioPropertiesFlags", Flags.ResourceManager,
                "Resources/Previews/", "Resources/Content/", "Resources.Content.", ".png");

            // Counting the Bitmap properties of Flags gives the expected number of flags, so a
            // flag added to the resources changes the expected count without any edit to this
            // test.
            int flagCount = typeof(Flags).GetProperties().Count(p => p.PropertyType == typeof(Bitmap));
            Assert.Equal(flagCount, flags.Count);
            Assert.Equal(flagCount, flags.Select(f => f.Id).Distinct().Count());

            var france = flags.Single(f => f.Id == "France");
            Assert.Equal(Flags.France_Description, france.Description);
            Assert.Equal("pack://application:,,,/BellaLioProperties;component/Resources/Previews/France.png", france.FilePath);
            Assert.Equal(new[] { "All" }, france.VerticalCategories.Select(c => c.Name));
        }
    }
}
