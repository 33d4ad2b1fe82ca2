/*
 * Builds the flag tiles through BellaLioHelper.GetPuImages, using a minimal library extension over
 * the assembly that holds Flags. It checks that there is one tile per Bitmap resource, that the
 * tiles are ordered by description ignoring case, and that France's description is among them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using BellaLio.Properties;
using PuExtension.Model;
using Xunit;
using ZaltaVan.ViewModels.Library;

namespace BellaLio.Tests
{
    public class FlagsTilesTests
    {
        /// <summary>
        /// Only Name and GetAssembly are overridden. GetAssembly points at the assembly of Flags,
        /// where the helper finds the flag resources.
        /// </summary>
        private class FlagsLibrary : PuLibraryExtension
        {
            public override string Name => "Flags";
            public override Assembly GetAssembly() => typeof(Flags).Assembly;
        }

        [Fact]
        public void ListsOneTilePerFlagSortedByDescription()
        {
            var tiles = BellaLioHelper.GetPuImages(new FlagsLibrary(), Flags.ResourceManager);

            int flagCount = typeof(Flags).GetProperties().Count(p => p.PropertyType == typeof(Bitmap));
            Assert.Equal(flagCount, tiles.Count);
            var descriptions = tiles.Select(t => t.PuLibraryItemResource.Description).ToList();
            // Comparing the list with its own case-insensitive ordinal sort checks the order
            // without naming any flags.
            Assert.Equal(descriptions.OrderBy(d => d, StringComparer.OrdinalIgnoreCase), descriptions);
            Assert.Contains(Flags.France_Description, descriptions);
        }
    }
}
