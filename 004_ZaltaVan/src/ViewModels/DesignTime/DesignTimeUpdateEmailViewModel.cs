/*
 * Sample email update view model for the designer, with the not-received option already checked.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.ViewModels.Emails;

namespace ZaltaVan.ViewModels.DesignTime
{
    internal class DesignTimeUpdateEmailViewModel : UpdateEmailViewModel
    {
        public DesignTimeUpdateEmailViewModel() : base("AbCdEfG1234", new CustomUiUpdater(), null, null)
        {
            IsNotReceivedChecked = true;
        }
    }
}
