/*
 * Builds the chart library view with a null argument, an empty image list and a single Pie
 * vertical category that starts checked.
 */
using ZaltaVan.ViewModels.Library.Charts;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.DesignTime.Library
{
    class DesignTimeInsertChartsViewModel : InsertChartsViewModel
    {
        public DesignTimeInsertChartsViewModel() : base(null)
        {
            PuImages = new List<PuImageBaseViewModel>();
            // The observable collection starts from the empty list's contents, so the designer
            // shows the layout with no images.
            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(PuImages);

            var categories = new List<PuCategoryViewModel>
            {
                new PuCategoryViewModel("Pie"),
            };
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(categories);
            // Index 0 exists because exactly one category was added above.
            VerticalCategories[0].IsChecked = true;
        }
    }
}
