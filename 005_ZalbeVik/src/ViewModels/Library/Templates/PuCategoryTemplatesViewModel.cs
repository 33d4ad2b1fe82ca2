/*
 * A template category entry that records itself as the favourite library-template category in the
 * Excel user settings when its IsFavoriteChecked event reports it as favourite.
 */
using ZalbeVik.Model.UserSettings;
using ZaltaVan.ViewModels.Common;
using System;

namespace ZalbeVik.ViewModels.Library.Templates
{
    class PuCategoryTemplatesViewModel : PuCategoryViewModel
    {
        public PuCategoryTemplatesViewModel(string categoryId, string categoryName, bool isFavorite, string imagePath, IUserSettingsManagerExcel userSettingsExcel) : base(categoryId, categoryName, isFavorite, imagePath)
        {
            _userSettingsExcel = userSettingsExcel;
            // Subscribing first matters, because Initialize receives the event's delegate as it is
            // at that moment; if these two lines were swapped it would receive null.
            IsFavoriteChecked += OnIsFavoriteChecked;
            Initialize(IsFavoriteChecked);
        }

        private void OnIsFavoriteChecked(object sender, ZaltaVan.ViewModels.Common.PuCategoryViewModel e)
        {
            // Unchecking does not clear the stored favourite; only a checked category overwrites
            // it.
            if (e.IsFavorite)
            {
                _userSettingsExcel.LibraryTemplatesFavoriteCategory = e.Id;
            }
        }

        public event EventHandler<ZaltaVan.ViewModels.Common.PuCategoryViewModel> IsFavoriteChecked;
        
        private readonly IUserSettingsManagerExcel _userSettingsExcel;
    }
}
