/*
 * Pairs a fill-color command with a settable PuColor value.
 */
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using System.Windows.Input;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Colors
{
    public interface IFillColor
    {
        ICommand FillColorCommand { get; }
        PuColor FillColor { get; set; }
    }
}
