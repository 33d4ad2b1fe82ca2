/*
 * Defines the members a template-insertion view model exposes: the current image's view model,
 * popup open states, category name text, template-kind flags, a category collection for add and
 * move, icon images and three commands.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;

namespace SydaRel.ViewModels.Interfaces
{
    internal interface IInsertTemplatesViewModel
    {
        PuImageViewModel CurrentPuImageViewModel { get; set; }
        bool IsPopupOpen { get; set; }
        string NewCategoryName { get; set; }
        string CategoryText { [SuppressMessage("ReSharper", "UnusedMember.Global")] get; set; }
        SolidColorBrush AddCategoryTextBoxBackground { [SuppressMessage("ReSharper", "UnusedMember.Global")] get; }
        bool IsPowerUserTemplate { get; }
        bool IsEditableTemplate { get; }
        bool IsEditCategoryPopupOpen { get; set; }
        bool HasVerticalCategoriesForAddAndMove { get; }
        /// <summary>
        /// ObservableCollection raises change notifications as items are added or removed, and this
        /// interface gives no setter to replace the instance.
        /// </summary>
        ObservableCollection<PuCategoryViewModel> VerticalCategoriesForAddAndMove { get; }
        ImageSource DeleteImage { get; }
        ImageSource AddImage { get; }
        ImageSource EditImage { get; }
        ImageSource DotsImage { get; }
        ImageSource MoveToImage { get; }

        ICommand AddCategoryCommand { [SuppressMessage("ReSharper", "UnusedMember.Global")] get; }
        ICommand DeleteSlideCommand { [SuppressMessage("ReSharper", "UnusedMember.Global")] get; }
        ICommand DeleteFromCategoryCommand { [SuppressMessage("ReSharper", "UnusedMember.Global")] get; }
    }

  
}
