/*
 * Holds one page of Unsplash search results: the image view models, the total count, the page
 * number, and a page size that defaults to 15.
 */
using ZaltaVan.ViewModels.Images;
using System.Collections.Generic;

namespace ZaltaVan.ViewModels.Library.Pictures.Unsplash
{
    public class UnsplashLibrary
    {
        public List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();

        public int ItemsPerPage { get; set; } = 15;

        public int Total { get; set; }

        public int Page { get; set; }
    }
}
