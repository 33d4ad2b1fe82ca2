/*
 * Builds the maps library with three null arguments, an empty image collection and two vertical
 * categories, Pie and World, with the first one checked.
 */
using ZaltaVan.ViewModels.Library.Maps;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.DesignTime.Library
{
    class DesignTimeInsertMapsViewModel : InsertMapsViewModel
    {
        public DesignTimeInsertMapsViewModel() : base(null, null, null)
        {
            // Unlike the other library designers, no separate PuImages list is assigned here.
            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>();

            var categories = new List<PuCategoryViewModel>
            {
                new PuCategoryViewModel("Pie"),
                new PuCategoryViewModel("World")
            };
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(categories);
            // Checks Pie; World stays unchecked.
            VerticalCategories[0].IsChecked = true;
        }
    }
}
