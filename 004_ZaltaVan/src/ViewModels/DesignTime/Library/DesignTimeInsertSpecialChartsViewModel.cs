/*
 * Fills the chart-insert view model with sample images and one checked "All" category, so the
 * designer shows populated content.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Icons;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Properties;

namespace ZaltaVan.ViewModels.DesignTime.Library
{
    internal class DesignTimeInsertSpecialChartsViewModel : InsertSpecialChartsViewModel
    {
        #region Constructors and destructor

        public DesignTimeInsertSpecialChartsViewModel()
        {
            // Populate the list of images to insert
            PuImages = BellaLioHelper.GetPuImages();
            // The in-category collection starts as a new collection holding every image from the
            // full list.
            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(PuImages);

            var categories = new List<PuCategoryViewModel> { new PuCategoryViewModel("All")};
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(categories);
            // Checks the only category, which matches the in-category collection holding every
            // image.
            VerticalCategories[0].IsChecked = true;
        }
        #endregion
    }
}
