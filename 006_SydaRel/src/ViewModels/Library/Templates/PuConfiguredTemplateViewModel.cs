/*
 * A configured-templates view model whose ConfiguredTemplatesLibraries list is read from and
 * written to PowerPoint user settings. All other behaviour comes from the base class, which
 * receives the templates, the update handler and the notification manager.
 */
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.ViewModels.Library.Templates;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Notifications;
using System;
using System.Collections.Generic;

namespace SydaRel.ViewModels.Library.Templates
{
	internal class PuConfiguredTemplateViewModel : PuConfiguredTemplateBaseViewModel
	{
		private readonly IUserSettingsManagerPpt _userSettingsPpt;

		public PuConfiguredTemplateViewModel(CategorizedTemplates configuredTemplates,
			EventHandler<PuConfiguredTemplateBaseViewModel> onConfiguredTemplatesUpdate, IUserSettingsManagerPpt userSettingsPpt, INotificationManager notificationManager) : base(configuredTemplates,
			onConfiguredTemplatesUpdate, notificationManager)
		{
			_userSettingsPpt = userSettingsPpt;
		}

		/// <summary>
		/// No local copy is kept: each get and set goes straight to the user settings.
		/// </summary>
		protected override List<CategorizedTemplates> ConfiguredTemplatesLibraries
		{
			get => _userSettingsPpt.ConfiguredTemplatesLibraries;
			set => _userSettingsPpt.ConfiguredTemplatesLibraries = value;
		}
	}
}
