/*
 * Declares the tile-selection and vertical-category commands for a picture-insertion view.
 */
using System.Windows.Input;

namespace SydaRel.ViewModels.Interfaces
{
    internal interface IInsertPicturesViewModel
    {
        ICommand SelectTuileCommand { get; }

        ICommand VerticalCategoryCommand { get; }
    }
}
