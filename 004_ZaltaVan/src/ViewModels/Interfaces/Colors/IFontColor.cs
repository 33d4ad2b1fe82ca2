/*
 * Pairs FontColorCommand with a settable PuColor font value.
 */
using System.Windows.Input;
using PuCommon.Model;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Interfaces.Colors
{
    public interface IFontColor
    {
        ICommand FontColorCommand { get; }

        PuColor FontColor { get; set; }
    }
}
