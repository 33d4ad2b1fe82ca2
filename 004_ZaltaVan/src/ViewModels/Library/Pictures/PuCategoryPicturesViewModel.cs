/*
 * Keeps the user's favorite pictures category in settings: when this category's favorite flag is
 * raised as checked, its id is saved.
 */
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Common;
using System;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    internal class PuCategoryPicturesViewModel : PuCategoryViewModel
    {
        private readonly IUserSettingsManagerPu _userSettingsPu;

        public PuCategoryPicturesViewModel(string categoryId, string categoryName, bool isFavorite,
            IUserSettingsManagerPu userSettingsPu) : base(categoryId, categoryName, isFavorite)
        {
            _userSettingsPu = userSettingsPu;
            // Subscribe before Initialize, which receives the event's delegate as it stands then;
            // a later subscription would not be in it.
            IsFavoriteChecked += OnIsFavoriteChecked;
            Initialize(IsFavoriteChecked);
        }
        public event EventHandler<PuCategoryViewModel> IsFavoriteChecked;

        private void OnIsFavoriteChecked(object sender, PuCategoryViewModel e)
        {
            // Unchecking writes nothing, so the stored id stays as it was.
            if (e.IsFavorite)
            {
                _userSettingsPu.LibraryPicturesFavoriteCategory = e.Id;
            }
        }
    }
}
