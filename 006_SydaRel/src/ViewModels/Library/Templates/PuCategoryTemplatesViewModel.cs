/*
 * A template category tab. When checked as favorite, it stores its Id as the favorite templates
 * category in PowerPoint user settings. The name-only constructor keeps no settings and attaches
 * no handler.
 */
using SydaRel.Model.UserSettings;
using ZaltaVan.ViewModels.Common;
using System;

namespace SydaRel.ViewModels.Library.Templates
{
	internal class PuCategoryTemplatesViewModel : PuCategoryViewModel
	{
		private readonly IUserSettingsManagerPpt _userSettingsPpt;
		public PuCategoryTemplatesViewModel(string categoryName) : base(categoryName)
		{
		}

		/// <summary>
		/// The handler is attached before the event is handed to the base Initialize.
		/// </summary>
		public PuCategoryTemplatesViewModel(string categoryId, string categoryName, bool isFavorite, string imagePath, IUserSettingsManagerPpt userSettingsPpt) : base(categoryId, categoryName, isFavorite, imagePath)
		{
			_userSettingsPpt = userSettingsPpt;
			IsFavoriteChecked += OnIsFavoriteChecked;
			Initialize(IsFavoriteChecked);
		}

		public event EventHandler<PuCategoryViewModel> IsFavoriteChecked;

		private void OnIsFavoriteChecked(object sender, PuCategoryViewModel e)
		{
			if (e.IsFavorite)
			{
				_userSettingsPpt.LibraryTemplatesFavoriteCategory = e.Id;
			}
		}
	}
}
