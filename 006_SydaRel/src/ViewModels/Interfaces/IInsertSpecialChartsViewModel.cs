/*
 * Declares the tile-selection and vertical-category commands for a special-chart insertion view.
 */
using System.Windows.Input;

namespace SydaRel.ViewModels.Interfaces
{
    internal interface IInsertSpecialChartsViewModel
    {
        ICommand SelectTuileCommand { get; }

        ICommand VerticalCategoryCommand { get; }
    }
}
