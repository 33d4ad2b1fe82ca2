/*
 * A horizontal category for a maps extension that records itself as the saved favorite when it is
 * marked as one. The constructor subscribes its own handler to IsFavoriteChecked and then passes
 * the event's current delegate, which already includes that handler, to the base Initialize. The
 * handler writes the category Id to the settings only when IsFavorite is true, so unmarking leaves
 * the saved favorite unchanged.
 */
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Common;
using System;

namespace ZaltaVan.ViewModels.Library.Maps
{
    internal class PuCategoryMapsViewModel : PuCategoryViewModel
    {
        private readonly IUserSettingsManagerPu _userSettingsPu;

        public PuCategoryMapsViewModel(string categoryId, string categoryName, bool isFavorite, IUserSettingsManagerPu userSettingsPu)
            : base(categoryId, categoryName, isFavorite)
        {
            _userSettingsPu = userSettingsPu;
            IsFavoriteChecked += OnIsFavoriteChecked;
            Initialize(IsFavoriteChecked);
        }

        public event EventHandler<PuCategoryViewModel>? IsFavoriteChecked;

        private void OnIsFavoriteChecked(object? sender, PuCategoryViewModel eventArgs)
        {
            if (eventArgs.IsFavorite)
            {
                _userSettingsPu.LibraryMapsFavoriteCategory = eventArgs.Id;
            }
        }
    }
}
