/*
 * A progress view model with no state of its own. Cancel handling and the property-change helpers
 * come from MainViewModel, and Initialize does nothing.
 */
using ZaltaVan.Model.Notifications;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.DesignTime;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.Views;
using ZaltaVan.Views.Helpers;
using System.Windows;
using System.Windows.Forms;

namespace ZaltaVan.ViewModels
{
    public class ProgressViewModel : MainViewModel
    {
        #region Init

        internal void Initialize()
        {
        }

        #endregion Init
    }
}
