/*
 * Fills the inherited picture collections when constructed, using GetPuImages for the pictures
 * folder. The in-category list starts as a copy of all the images. The fixed vertical categories
 * are "All" and "Business", with "All" checked. Horizontal categories are left as they are.
 */
using System.Collections.ObjectModel;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.ViewModels.Common;
using SydaRel.ViewModels.Content;
using SydaRel.ViewModels.Interfaces;
using ZaltaVan.ViewModels.Library.Pictures;

namespace SydaRel.ViewModels.DesignTime
{
    class DesignTimeInsertPicturesViewModel : InsertPicturesViewModel
    {
        public DesignTimeInsertPicturesViewModel()
        {
            PuImages = GetPuImages(FolderType.Pictures);
            PuImagesInCategory = new ObservableCollection<IPuImageViewModel>(PuImages);
            var verticalCategories = new PuCategoryViewModel[] { new PuCategoryViewModel { Name = "All" }, new PuCategoryViewModel { Name = "Business" } };
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(verticalCategories);
            VerticalCategories[0].IsChecked = true;
        }
    }
}
