/*
 * Lets the user pick a Word file with an open-file dialog and registers it as a configured
 * template library in the user settings. A path that is already registered is refused with a
 * warning notification. On success it returns a view model for the new entry. Images is replaced
 * as a whole by Initialize, and insertion shows the generic loading message as its progress text.
 */
using System.Windows.Forms;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels;
using PuTranslations.Properties;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.Model;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Enums;

namespace CalreNix.ViewModels.Library.Templates
{
    public class InsertConfigureWordTemplatesLibraries : InsertWordTemplatesImpl
    {
        private readonly IApplicationUserSettingsManager _userSettings;

        #region Constructor
        public InsertConfigureWordTemplatesLibraries(IApplicationUserSettingsManager userSettings)
        {
            _userSettings = userSettings;
        }
        #endregion

        protected override void StartProgressManager(PuLibraryItemResource puImageTemplate)
        {
            ProgressManager.Show(Translations.LOADING_CONFIGURE_LIBRARIES);
        }

        public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();

        /// <summary>
        /// Stores the caller's list reference as Images, so later changes to that list are visible
        /// here and the default empty list is dropped.
        /// </summary>
        public void Initialize(List<PuImageBaseViewModel> images)
        {
            Images = images;
        }

        /// <summary>
        /// Returns false with a null out value when the dialog is cancelled or the file is already
        /// configured. Otherwise it appends the new entry to the settings and returns true with a
        /// fresh view model.
        /// </summary>
        internal bool TryAddConfiguredTemplate(out PuConfiguredTemplateViewModel puConfiguredTemplateViewModel)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = PuConstants.ANY_SUPPORTED_WORD_FILE_FILTER;
                var showResult = openFileDialog.ShowDialog();
                if (showResult != DialogResult.OK)
                {
                    puConfiguredTemplateViewModel = null;
                    return false;
                }

                var configuredTemplates = _userSettings.ConfiguredTemplatesLibraries;

                var categorizedTemplates = new CategorizedTemplates(openFileDialog.FileName, System.DateTime.Now);

                // Duplicates are found by matching FilePath only, so the timestamp given at
                // creation plays no part in the check.
                if (configuredTemplates.Any(s => s.FilePath == categorizedTemplates.FilePath))
                {
                    NotificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FILE,
                        Translations.NOTIFICATION_TITLE_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FILE,
                        NotificationType.Warning,
                        7));
                    puConfiguredTemplateViewModel = null;
                    return false;
                }

                configuredTemplates.Add(categorizedTemplates);
                // Assigns the list back after the Add, so the settings setter receives the updated
                // list instead of relying on an in-place change to whatever the getter returned.
                _userSettings.ConfiguredTemplatesLibraries = configuredTemplates;

                // The second constructor argument is passed as null for a newly added library.
                puConfiguredTemplateViewModel = new PuConfiguredTemplateViewModel(categorizedTemplates, null, _userSettings);
                return true;
            }
        }
    }
}
