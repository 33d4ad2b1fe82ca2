/*
 * Backs the pane where the user configures Excel template libraries. Its Images list is supplied
 * from outside through Initialize rather than loaded here. TryAddConfiguredTemplate asks the user
 * for an Excel file and registers it in user settings as a new configured library, rejecting paths
 * that are already registered.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels;
using ZaltaVan.Model.Library.Templates;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Common;
using Newtonsoft.Json;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Enums;
using ZaltaVan.Model.Enums;
using PuTranslations.Properties;
using PuCommon.Model.Settings;
using ZaltaVan.Model.Library;
using System.Windows.Forms;
using ZalbeVik.Model.UserSettings;
using ZaltaVan.Model.Notifications;
using ZaltaVan.ViewModels.Images;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public class InsertConfigureExcelTemplatesLibraries : InsertExcelTemplatesImpl
    {
        public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();

        protected override void StartProgressManager(PuLibraryItemResource puImageTemplate)
        {
            // Shows a fixed loading message; the template argument is not used.
            ProgressManager.Show(Translations.LOADING_CONFIGURE_LIBRARIES);
        }

        public void Initialize(List<PuImageBaseViewModel> images)
        {
            // The caller's list is stored as given, not copied.
            Images = images;
        }

        /// <summary>
        /// Returns false with a null view model when the dialog is cancelled, or when the chosen
        /// path exactly equals one that is already configured; the duplicate case also shows a
        /// warning notification.
        /// </summary>
        internal bool TryAddConfiguredTemplate(IUserSettingsManagerExcel userSettings, out PuConfiguredTemplateViewModel puConfiguredTemplateViewModel)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = PuConstants.ANY_SUPPORTED_EXCEL_FILE_FILTER;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    List<CategorizedTemplates> configuredTemplates = userSettings.ConfiguredTemplatesLibraries;
                    // The new entry is stamped with the current local time.
                    CategorizedTemplates newConfiguredTemplates = new CategorizedTemplates(openFileDialog.FileName, System.DateTime.Now);

                    // The comparison uses string equality on the full path, so the same file
                    // written with different casing counts as a new entry.
                    if (configuredTemplates.Any((CategorizedTemplates s) => s.FilePath == newConfiguredTemplates.FilePath))
                    {
                        NotificationManager.AddNotification(
                            new Notification(Translations.NOTIFICATION_TEXT_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FILE,
                                 Translations.NOTIFICATION_TITLE_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FILE, NotificationType.Warning, 7));
                        puConfiguredTemplateViewModel = null;
                        return false;
                    }

                    configuredTemplates.Add(newConfiguredTemplates);
                    // The list from the getter is changed and then written back through the
                    // setter.
                    userSettings.ConfiguredTemplatesLibraries = configuredTemplates;

                    // The view model is created with a null second argument.
                    puConfiguredTemplateViewModel = new PuConfiguredTemplateViewModel(newConfiguredTemplates, null, userSettings);

                    return true;
                }
                puConfiguredTemplateViewModel = null;
                return false;
            }
        }
    }
}
