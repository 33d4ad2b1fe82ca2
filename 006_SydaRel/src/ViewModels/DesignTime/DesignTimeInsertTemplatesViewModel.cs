/*
 * Fills the inherited template collections when constructed. Images come from GetPuImages for the
 * templates folder, and the in-category list starts as a copy of all of them. The vertical
 * categories are "All" and "Boxes", and the only horizontal category is "Power-user templates".
 */
using System.Collections.ObjectModel;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.ViewModels.Common;
using SydaRel.ViewModels.Interfaces;
using SydaRel.ViewModels.Templates;

namespace SydaRel.ViewModels.DesignTime
{
    class DesignTimeInsertTemplatesViewModel : InsertTemplatesViewModel
    {
        public DesignTimeInsertTemplatesViewModel()
        {
            PuImages = GetPuImages(FolderType.Templates);
            PuImagesInCategory = new ObservableCollection<IPuImageViewModel>(PuImages);
            var verticalCategories = new PuCategoryViewModel[] { new PuCategoryViewModel { Name = "All" }, new PuCategoryViewModel { Name = "Boxes" } };
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(verticalCategories);
            // Checking entry 0 in each list makes the view start on "All" and on the single
            // horizontal category.
            VerticalCategories[0].IsChecked = true;
            var horizontalCategories = new PuCategoryViewModel[] { new PuCategoryViewModel { Name = "Power-user templates" } };
            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(horizontalCategories);
            HorizontalCategories[0].IsChecked = true;
        }
    }
}
