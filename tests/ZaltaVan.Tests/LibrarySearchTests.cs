/*
 * Runs one search-and-scroll scenario against both the maps and the charts library view models.
 * Both screens get the same 310 images placed in one horizontal and one vertical category. The
 * screen's categories are set, then SearchText, and the shown count is checked before and after
 * the load-more action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Moq;
using PuCommon.Model.Notifications;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Charts;
using ZaltaVan.ViewModels.Library.Maps;

namespace ZaltaVan.Tests
{
    public class LibrarySearchTests
    {
        /// <summary>
        /// A search in the maps or charts library shows the first batch of its matches; scrolling down
        /// loads the next batch and shows it too, and only matches (the items already shown before stay out).
        /// </summary>
        [Theory]
        [InlineData("maps")]
        [InlineData("charts")]
        public void ScrollingASearchShowsTheNextMatches(string library)
        {
            // The screen's categories are set later to these same instances, so every image falls
            // within the selected pair.
            var horizontal = new PuCategoryViewModel("lib", "Library", false);
            var vertical = new PuCategoryViewModel("Europe");
            // Trace: items 0–299 are described "Region n" and match "region", while items 300–309
            // are "Lake n" and are lazy-loaded. The first batch shows 200 matches and loading more
            // brings the total to all 300, with no lake.
            var images = Enumerable.Range(0, 310).Select(i => (PuImageBaseViewModel)new PuImageViewModel(new PuLibraryItemResource("", "", "", "", "",
                (i < 300 ? "Region " : "Lake ") + i, new List<PuCategoryViewModel> { vertical }, new List<PuCategoryViewModel> { horizontal }, null, null, ""), 0, 0) { IsLazyLoaded = i >= 300 }).ToList();
            InsertLibraryViewModel screen;
            Action loadMore;
            if (library == "maps")
            {
                var maps = new InsertMapsViewModel(Mock.Of<INotificationManager>(), Mock.Of<IUserSettingsManagerPu>(), Mock.Of<IExtensionsLoaderService>());
                // The extension's horizontal category has the id "lib", matching the category
                // assigned to the images.
                maps.PuExtensionsMaps.Add(new InsertPuExtensionMaps { HorizontalCategory = new PuCategory("lib", "Library"), AllImages = images });
                (screen, loadMore) = (maps, maps.LoadMoreMaps);
            }
            else
            {
                var charts = new InsertChartsViewModel(Mock.Of<INotificationManager>(), Mock.Of<IUserSettingsManagerPu>(), Mock.Of<IExtensionsLoaderService>());
                charts.PuExtensionsCharts.Add(new InsertPuExtensionCharts { HorizontalCategory = new PuCategory("lib", "Library"), AllImages = images });
                (screen, loadMore) = (charts, charts.LoadMoreCharts);
            }
            screen.HorizontalCategory = horizontal;
            screen.VerticalCategory = vertical;

            // The count is asserted right after this assignment, so setting the search text
            // filters immediately. Lower-case "region" matches the capitalised descriptions.
            screen.SearchText = "region";
            Assert.Equal(200, screen.PuImagesInCategory.Count);

            loadMore();
            Assert.Equal(300, screen.PuImagesInCategory.Count);
            // Only descriptions starting with "Region" remain after the second batch.
            Assert.All(screen.PuImagesInCategory, m => Assert.StartsWith("Region", m.PuLibraryItemResource.Description));
        }
    }
}
