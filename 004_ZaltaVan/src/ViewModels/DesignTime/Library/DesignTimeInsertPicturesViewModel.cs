/*
 * Builds the pictures library for the designer with an empty image list and two vertical
 * categories, Pie and Emojis, with Pie checked.
 */
using ZaltaVan.Model.Pictures;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZaltaVan.ViewModels.Library.Pictures;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Properties;

namespace ZaltaVan.ViewModels.DesignTime.Library
{
    class DesignTimeInsertPicturesViewModel : InsertPicturesViewModel
    {
        /// <summary>
        /// The base receives a PexelsPicturesManager, an UnsplashDownloadLocationLink and a null
        /// third argument.
        /// </summary>
        public DesignTimeInsertPicturesViewModel(): base(new PexelsPicturesManager(), new UnsplashDownloadLocationLink(), null)
        {
            PuImages = new List<PuImageBaseViewModel>();
            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(PuImages);

            var categories = new List<PuCategoryViewModel>
                {
                    new PuCategoryViewModel("Pie"),
                    new PuCategoryViewModel("Emojis")
                };
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(categories);
            // Index 0 refers to Pie, the first entry of the list above.
            VerticalCategories[0].IsChecked = true;
        }
    }
}
