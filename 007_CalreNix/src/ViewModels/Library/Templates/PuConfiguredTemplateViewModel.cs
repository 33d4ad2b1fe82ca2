/*
 * Binds the base configured-template view model to user settings. ConfiguredTemplatesLibraries
 * reads and writes straight through to the settings manager instead of a field, so the base's list
 * of categorized template libraries lives in settings.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library.Templates;
using PuCommon;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using System;
using System.Collections.Generic;

namespace CalreNix.ViewModels.Library.Templates
{
    public class PuConfiguredTemplateViewModel : PuConfiguredTemplateBaseViewModel
    {
        private readonly IApplicationUserSettingsManager _userSettings;

        public PuConfiguredTemplateViewModel(CategorizedTemplates configuredTemplates, EventHandler<PuConfiguredTemplateBaseViewModel> onConfiguredTemplatesUpdate, IApplicationUserSettingsManager userSettings)
            : base(configuredTemplates, onConfiguredTemplatesUpdate)
        {
            _userSettings = userSettings;
        }

        /// <summary>
        /// Each get asks the settings manager afresh, and each set replaces the list stored there.
        /// </summary>
        protected override List<CategorizedTemplates> ConfiguredTemplatesLibraries
        {
            get
            {
                return _userSettings.ConfiguredTemplatesLibraries;
            }
            set
            {
                _userSettings.ConfiguredTemplatesLibraries = value;
            }
        }
    }
}
