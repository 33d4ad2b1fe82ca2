/*
 * Combines a slide range and OK/Cancel commands with color replacement. It covers the used colors,
 * text, fill and outline checkboxes each paired with an availability flag, the new color as hex
 * text and R, G and B values, and an option to include identical colors.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using ZaltaVan.ViewModels.Interfaces;
using SydaRel.ViewModels;
using SydaRel.ViewModels.Clean.ReplaceColor;

namespace SydaRel.ViewModels.Interfaces
{
    internal interface IReplaceColorViewModel : IFromSlideToSlide, IOkCancelCommand
    {
        bool HasSelection { get; }

        ObservableCollection<PptColorViewModel> UsedColors { get; set; }

        bool IsTextChecked { get; set; }

        bool IsFillChecked { get; set; }

        bool IsOutlineChecked { get; set; }

        bool CanTextBeChecked { get; }

        bool CanFillBeChecked { get; }

        bool CanOutlineBeChecked { get; }

        string NewHexaColor { get; set; }

        /// <summary>
        /// The new color is exposed both as NewHexaColor and as these three channel values.
        /// </summary>
        double NewColorR { get; set; }

        double NewColorG { get; set; }

        double NewColorB { get; set; }

        bool CanIncludeIdenticalColors { get; }

        bool ShouldIncludeIdenticalColors { get; set; }

        ICommand UsedColorCommand { get; }

        ICommand NewColorCommand { get; }

        ICommand IncludeIdenticalColorsCommand { get; }
    }
}
