/*
 * Pairs FillColorCommand with a settable PuColor fill value.
 */
using PuCommon.Model;
using System.Windows.Input;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Interfaces.Colors
{
    public interface IFillColor
    {
        ICommand FillColorCommand { get; }

        PuColor FillColor { get; set; }
    }
}
