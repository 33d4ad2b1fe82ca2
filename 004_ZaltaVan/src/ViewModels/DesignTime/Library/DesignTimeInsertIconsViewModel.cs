/*
 * Fills the icon library for the designer with an empty image list. It adds two vertical
 * categories, Pie and Emojis, and one horizontal category, Pie, with the first entry of each
 * checked.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZaltaVan.ViewModels.Library.Icons;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.DesignTime.Library
{
    class DesignTimeInsertIconsViewModel: InsertIconsViewModel
    {
        public DesignTimeInsertIconsViewModel()
        {
            PuImages = new List<PuImageBaseViewModel>();
            // The collection is built from the empty list, so no icons are shown.
            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(PuImages);


            var verticalCategories = new List<PuCategoryViewModel>
            {
                new PuCategoryViewModel("Pie"),
                new PuCategoryViewModel("Emojis")
            };
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(verticalCategories);
            // Only the first vertical entry, Pie, is checked; Emojis stays unchecked.
            VerticalCategories[0].IsChecked = true;

            var horizontalCategories = new List<PuCategoryViewModel>
            {
                new PuCategoryViewModel("Pie"),
            };
            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(horizontalCategories);
            // The horizontal list has one entry, so index 0 is its only item.
            HorizontalCategories[0].IsChecked = true;
        }
    }
}
