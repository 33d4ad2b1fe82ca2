/*
 * Declares a resource-browsing view model. It holds a plain List of all images, an
 * ObservableCollection of the images in the current category, vertical and horizontal category
 * collections, and a title.
 */
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ZaltaVan.ViewModels.Library
{
    public interface IInsertResourcesViewModel
    {
        List<PuImageBaseViewModel> PuImages { get; set; }
        ObservableCollection<PuImageBaseViewModel> PuImagesInCategory { get; set; }
        ObservableCollection<PuCategoryViewModel> VerticalCategories { get; set; }
        ObservableCollection<PuCategoryViewModel> HorizontalCategories { get; set; }
        string Title { get; set; }
    }
}
