/*
 * Declares the tile-selection and vertical-category commands for a map-insertion view.
 */
using System.Windows.Input;

namespace SydaRel.ViewModels.Interfaces
{
    internal interface IInsertMapsViewModel
    {
        ICommand SelectTuileCommand { get; }

        ICommand VerticalCategoryCommand { get; }
    }
}
