/*
 * Contract for a resource-insertion view model. It holds a plain list of image view models,
 * observable collections of category images and of vertical and horizontal categories, and a
 * title.
 */
using GalaSoft.MvvmLight.Command;
using ZaltaVan.Model.Serialization;
using ZaltaVan.ViewModels.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Media.TextFormatting;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Interfaces
{
    public interface IInsertResourcesViewModel
    {
        List<PuImageBaseViewModel> PuImages { get; set; }

        /// <summary>
        /// Observable, so bound views get add and remove notifications, unlike the plain PuImages
        /// list.
        /// </summary>
        ObservableCollection<PuImageBaseViewModel> PuImagesInCategory { get; set; }
        ObservableCollection<PuCategoryViewModel> VerticalCategories { get; set; }
        ObservableCollection<PuCategoryViewModel> HorizontalCategories { get; set; }

        string Title { get; set; }
    }
}
