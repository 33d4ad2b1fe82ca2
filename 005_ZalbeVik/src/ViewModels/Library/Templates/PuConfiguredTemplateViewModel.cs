/*
 * Links the base view model's configured template libraries to the application user settings, so
 * reading or writing that list goes straight to the settings manager passed in at construction.
 */
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library.Templates;
using ZalbeVik.Model.UserSettings;
using ZaltaVan.ViewModels.Common;
using System;
using System.Collections.Generic;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public class PuConfiguredTemplateViewModel : PuConfiguredTemplateBaseViewModel
    {
        private readonly IApplicationUserSettingsManager _applicationUserSettings;
        public PuConfiguredTemplateViewModel(CategorizedTemplates configuredTemplates, EventHandler<PuConfiguredTemplateBaseViewModel> onConfiguredTemplatesUpdate, IApplicationUserSettingsManager applicationUserSettings)
            : base(configuredTemplates, onConfiguredTemplatesUpdate)
        {
            _applicationUserSettings = applicationUserSettings;
        }

        /// <summary>
        /// This class keeps no list of its own: each get returns the settings' current list, and
        /// each set replaces it there.
        /// </summary>
        protected override List<CategorizedTemplates> ConfiguredTemplatesLibraries
        {
            get => _applicationUserSettings.ConfiguredTemplatesLibraries;
            set => _applicationUserSettings.ConfiguredTemplatesLibraries = value;
        }
    }
}
