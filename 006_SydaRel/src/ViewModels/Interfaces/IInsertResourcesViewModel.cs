using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Media;
using ZaltaVan.ViewModels.Common;

namespace SydaRel.ViewModels.Interfaces
{
    /// <summary>
    /// Data behind the resource insertion windows: the full image list, the images in the chosen
    /// category, and the category bars.
    /// </summary>
    interface IInsertResourcesViewModel 
    {
        ImageSource SearchIcon { get; }

        /// <summary>
        /// List of all PuImages in the InsertIcons/PictureViewer/whatever else
        /// </summary>
        List<IPuImageViewModel> PuImages { get; set; }

        /// <summary>
        /// List of PuImages in a certain category (InsertIcons/PictureViewer/In the Right Side)
        /// </summary>
        ObservableCollection<IPuImageViewModel> PuImagesInCategory { get; set; }

        /// <summary>
        /// Categories listed down the side and across the top of the window.
        /// </summary>
        ObservableCollection<PuCategoryViewModel> VerticalCategories { get; set; }
        ObservableCollection<PuCategoryViewModel> HorizontalCategories { get; set; }

        string Title { get; set; }

        /// <summary>
        /// In the RightSide, it's the current selected category
        /// </summary>
        PuCategoryViewModel CurrentCategory { get; }
    }
}
