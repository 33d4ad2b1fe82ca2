/*
 * Fills the inherited special-chart collections when constructed, using GetPuImages for the
 * special charts folder. All images are copied into the in-category list. There is a single
 * vertical category, "All", which starts checked. Horizontal categories are not set.
 */
using System.Collections.ObjectModel;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.ViewModels.Common;
using SydaRel.ViewModels.Content;
using SydaRel.ViewModels.Interfaces;

namespace SydaRel.ViewModels.DesignTime
{
    class DesignTimeInsertSpecialChartsViewModel : InsertSpecialChartsViewModel
    {
        public DesignTimeInsertSpecialChartsViewModel()
        {
            PuImages = GetPuImages(FolderType.SpecialCharts);
            PuImagesInCategory = new ObservableCollection<IPuImageViewModel>(PuImages);
            var verticalCategories = new PuCategoryViewModel[] { new PuCategoryViewModel { Name = "All" } };
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(verticalCategories);
            VerticalCategories[0].IsChecked = true;
        }
    }
}
