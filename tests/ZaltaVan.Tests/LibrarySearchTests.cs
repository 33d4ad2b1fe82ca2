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
using ZaltaVan.ViewModels.Library.Maps;

namespace ZaltaVan.Tests
{
    public class LibrarySearchTests
    {
        /// <summary>
        /// A search in the maps library shows the first batch of its matches; scrolling down loads the
        /// next batch and shows it too, and only matches (the maps already shown before stay out).
        /// </summary>
        [Fact]
        public void ScrollingASearchShowsTheNextMatches()
        {
            var horizontal = new PuCategoryViewModel("maps", "Maps", false);
            var vertical = new PuCategoryViewModel("Europe");
            var images = Enumerable.Range(0, 310).Select(i => (PuImageBaseViewModel)new PuImageViewModel(new PuLibraryItemResource("", "", "", "", "",
                (i < 300 ? "Region " : "Lake ") + i, new List<PuCategoryViewModel> { vertical }, new List<PuCategoryViewModel> { horizontal }, null, null, ""), 0, 0) { IsLazyLoaded = i >= 300 }).ToList();
            var maps = new InsertMapsViewModel(Mock.Of<INotificationManager>(), Mock.Of<IUserSettingsManagerPu>(), Mock.Of<IExtensionsLoaderService>())
            {
                PuExtensionsMaps = { new InsertPuExtensionMaps { HorizontalCategory = new PuCategory("maps", "Maps"), AllImages = images } },
                HorizontalCategory = horizontal,
                VerticalCategory = vertical,
            };

            maps.SearchText = "region";
            Assert.Equal(200, maps.PuImagesInCategory.Count);

            maps.LoadMoreMaps();
            Assert.Equal(300, maps.PuImagesInCategory.Count);
            Assert.All(maps.PuImagesInCategory, m => Assert.StartsWith("Region", m.PuLibraryItemResource.Description));
        }
    }
}
