/*
 * Pairs a font-color command with a settable PuColor value.
 */
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using System.Windows.Input;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Colors
{
    public interface IFontColor
    {
        ICommand FontColorCommand { get; }
        PuColor FontColor { get; set; }
    }
}
