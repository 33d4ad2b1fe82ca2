/*
 * Declares the commands and license flag an icon-insertion view binds to: tile selection,
 * horizontal and vertical categories, the download center and confirmation.
 */
using System.Windows.Input;

namespace SydaRel.ViewModels.Interfaces
{
    internal interface IInsertIconsViewModel
    {
        ICommand SelectTuileCommand { get; }

        ICommand HorizontalCategoryCommand{ get; }

        ICommand VerticalCategoryCommand { get; }

        ICommand GoToDownloadCenterCommand { get; }

        ICommand OkCommand { get; }

        bool IsValidLicense { get; }
    }
}
