/*
 * Fills the inherited map collections when constructed, using GetPuImages for the maps folder.
 * Every image goes into the in-category list. The two fixed vertical categories are "All" and
 * "Continents", with "All" checked. No horizontal categories are set here.
 */
using System.Collections.ObjectModel;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.ViewModels.Common;
using SydaRel.ViewModels.Content;
using SydaRel.ViewModels.Interfaces;
using ZaltaVan.ViewModels.Library.Maps;

namespace SydaRel.ViewModels.DesignTime
{
    class DesignTimeInsertMapsViewModel : InsertMapsViewModel
    {
        public DesignTimeInsertMapsViewModel()
        {
            PuImages = GetPuImages(FolderType.Maps);
            PuImagesInCategory = new ObservableCollection<IPuImageViewModel>(PuImages);
            var verticalCategories = new PuCategoryViewModel[] { new PuCategoryViewModel { Name = "All" }, new PuCategoryViewModel { Name = "Continents" } };
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(verticalCategories);
            VerticalCategories[0].IsChecked = true;
        }
    }
}
