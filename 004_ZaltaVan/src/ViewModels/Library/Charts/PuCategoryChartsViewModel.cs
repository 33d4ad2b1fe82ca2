using System;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.UserSettings;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Library.Charts
{
    /// <summary>
    /// Category tile for the charts library that stores itself as the favourite when the user
    /// checks it.
    /// </summary>
    internal class PuCategoryChartsViewModel : PuCategoryViewModel
    {
        private readonly IUserSettingsManagerPu _userSettingsPu;
        public PuCategoryChartsViewModel(string categoryId, string categoryName, bool isFavorite, IUserSettingsManagerPu userSettingsPu) : base(categoryId, categoryName, isFavorite)
        {
            _userSettingsPu = userSettingsPu;
            // The handler is subscribed before Initialize, so the event is already wired when the
            // base class receives it.
            IsFavoriteChecked += OnIsFavoriteChecked;
            Initialize(IsFavoriteChecked);
        }

        public event EventHandler<PuCategoryViewModel> IsFavoriteChecked;

        private void OnIsFavoriteChecked(object sender, PuCategoryViewModel e)
        {
            // Unchecking a favourite leaves the stored setting unchanged; only a newly checked
            // favourite is saved.
            if (e.IsFavorite)
            {
                _userSettingsPu.LibraryChartsFavoriteCategory = e.Id;
            }
        }
    }
}
