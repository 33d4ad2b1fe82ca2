/*
 * A category tab for one shapes extension that stores its Id as the favorite shapes category in
 * user settings when it is checked as favorite. Unchecking it leaves the stored setting unchanged.
 * The handler is attached before the event is handed to the base Initialize.
 */
using System;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Common;

namespace SydaRel.ViewModels.Library.Shapes
{
	internal class PuCategoryShapesViewModel : PuCategoryViewModel
	{
		private readonly IUserSettingsManagerPu _userSettingsPu;
		public PuCategoryShapesViewModel(string categoryId, string categoryName, bool isFavorite, IUserSettingsManagerPu userSettingsPu) :
			base(categoryId, categoryName, isFavorite)
		{
			_userSettingsPu = userSettingsPu;
			IsFavoriteChecked += OnIsFavoriteChecked;
			Initialize(IsFavoriteChecked);
		}

		public event EventHandler<PuCategoryViewModel> IsFavoriteChecked;

		private void OnIsFavoriteChecked(object sender, PuCategoryViewModel e)
		{
			if (e.IsFavorite)
			{
				_userSettingsPu.LibraryShapesFavoriteCategory = e.Id;
			}
		}
	}
}
