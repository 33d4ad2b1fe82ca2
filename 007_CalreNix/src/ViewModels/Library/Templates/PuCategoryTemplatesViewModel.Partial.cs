/*
 * Template library category entry that remembers the user's favourite. When IsFavoriteChecked is
 * raised with a category whose IsFavorite is true, that category's Id is saved as
 * LibraryTemplatesFavoriteCategory. Unchecking leaves the saved favourite unchanged.
 */
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library.Templates;
using PuCommon;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using System;

namespace CalreNix.ViewModels.Library.Templates
{
    class PuCategoryTemplatesViewModel : PuCategoryViewModel
    {
        private readonly IApplicationUserSettingsManager _userSettings;

        public event EventHandler<PuCategoryViewModel> IsFavoriteChecked;

        public PuCategoryTemplatesViewModel(string categoryId, string categoryName, bool isFavorite, string imagePath, IApplicationUserSettingsManager userSettings) 
            : base(categoryId, categoryName, isFavorite, imagePath)
        {
            _userSettings = userSettings;

            // The handler is attached before Initialize receives the event's delegate; passed
            // earlier, that delegate would be null.
            this.IsFavoriteChecked += OnIsFavoriteChecked;

            Initialize(this.IsFavoriteChecked);
        }

        private void OnIsFavoriteChecked(object sender, PuCategoryViewModel e)
        {
            if (e.IsFavorite)
            { 
                this._userSettings.LibraryTemplatesFavoriteCategory = e.Id;
            }
        }
    }
}
