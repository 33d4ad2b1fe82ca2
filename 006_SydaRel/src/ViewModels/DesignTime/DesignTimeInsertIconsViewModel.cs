/*
 * Fills the inherited icon collections when constructed. Images come from GetPuImages for the
 * icons folder, and the in-category list starts as a copy of all of them. The vertical category
 * list ("All", "Business") and the horizontal one ("Shape icons") use fixed names.
 */
using System.Collections.ObjectModel;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.ViewModels.Common;
using SydaRel.ViewModels.Icons;
using SydaRel.ViewModels.Interfaces;

namespace SydaRel.ViewModels.DesignTime
{
    class DesignTimeInsertIconsViewModel : InsertIconsViewModel
    {
        public DesignTimeInsertIconsViewModel()
        {
            PuImages = GetPuImages(FolderType.Icons);
            PuImagesInCategory = new ObservableCollection<IPuImageViewModel>(PuImages);
            var verticalCategories = new PuCategoryViewModel[] { new PuCategoryViewModel { Name = "All" }, new PuCategoryViewModel { Name = "Business" } };
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(verticalCategories);
            // Index 0 is "All", so that category starts out checked.
            VerticalCategories[0].IsChecked = true;
            var horizontalCategories = new PuCategoryViewModel[] { new PuCategoryViewModel { Name = "Shape icons" } };
            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(horizontalCategories);
            HorizontalCategories[0].IsChecked = true;
        }
    }
}
