using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Interfaces.Services;
namespace SydaRel.ViewModels.Library.Templates
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using ZaltaVan.Model.Images;
    using ZaltaVan.Model.Library.Templates;
    using ZaltaVan.Model.Services;
    using ZaltaVan.ViewModels.Images;
    using ZaltaVan.Model;
    using PuCommon.Model.Database;
    using PuCommon.Model.Helpers;
    using PuCommon.Model.Notifications;
    using SydaRel.Model.UserSettings;
    using ZaltaVan.ViewModels.Common;
    using PuTranslations.Properties;

    /// <summary>
    /// Only lets the user add configured template files; it offers no templates or categories and
    /// inserts nothing.
    /// </summary>
    public class InsertConfigurePptTemplatesLibraries : InsertTemplatesImpl
    {
        public InsertConfigurePptTemplatesLibraries(IPuServiceProvider serviceProviderPpt)
            :
            base(serviceProviderPpt)
        {
        }

        public override List<PuImageBaseViewModel> AllImages { get; set; } = new List<PuImageBaseViewModel>();

        public override string FeatureUsageInsertionKey
        {
            // Throws when read, because this class performs no insertion to record usage for.
            get { throw new InvalidEnumArgumentException("There is no template insertion"); }
        }

        public override bool TryInsertTemplate(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            return false;
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return new List<PuCategoryViewModel>();
        }

        /// <summary>
        /// Returns false with a null view model when the dialog is cancelled or the file is already
        /// configured.
        /// </summary>
        internal bool TryAddConfiguredTemplate(out PuConfiguredTemplateViewModel puConfiguredTemplateViewModel)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = PuConstants.ANY_SUPPORTED_POWER_POINT_FILE_FILTER;

                var dialogResult = dialog.ShowDialog();
                if (dialogResult != DialogResult.OK)
                {
                    puConfiguredTemplateViewModel = null;
                    return false;
                }

                var settings = ServiceProviderPpt.GetService<IUserSettingsManagerPpt>();
                var configuredTemplatesLibraries = settings.ConfiguredTemplatesLibraries;
                var configuredTemplates = new CategorizedTemplates(dialog.FileName, DateTime.Now);

                // Duplicates are found by exact path comparison, so the same file reached through
                // a differently written path is not caught.
                if (configuredTemplatesLibraries.Any(s => s.FilePath == configuredTemplates.FilePath))
                {
                    ServiceProviderPpt.GetService<INotificationManager>().AddNotification(new Notification(Translations.NOTIFICATION_TEXT_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FILE, Translations.NOTIFICATION_TITLE_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FILE, NotificationType.Error, 7));

                    puConfiguredTemplateViewModel = null;
                    return false;
                }

                configuredTemplatesLibraries.Add(configuredTemplates);

                // The list is assigned back so the settings setter runs and persists the added
                // entry.
                settings.ConfiguredTemplatesLibraries = configuredTemplatesLibraries;

                puConfiguredTemplateViewModel = new PuConfiguredTemplateViewModel(configuredTemplates, null, settings, ServiceProviderPpt.GetService<INotificationManager>());

                return true;
            }
        }
    }
}
