/*
 * Contract for view models with a settable popup-open flag and a read-only ShowOrHidePopup
 * command.
 */
using System.Windows.Input;

namespace ZaltaVan.ViewModels.Common
{
    public interface IPopUpViewModel
    {
        bool IsPopupOpen { get; set; }
        ICommand ShowOrHidePopup { get; }
    }
}
