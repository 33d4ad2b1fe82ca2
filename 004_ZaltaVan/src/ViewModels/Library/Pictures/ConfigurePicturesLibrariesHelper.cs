/*
 * Lets the user pick a folder and registers it as a new pictures library in the user settings,
 * refusing a folder that is already registered. On success it returns true with a view model for
 * the new library. On cancel or on a duplicate it returns false with a null out value.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using Ookii.Dialogs.Wpf;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Library.Pictures;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;


namespace ZaltaVan.ViewModels.Library.Pictures
{
    public static class ConfigurePicturesLibrariesHelper
    {
        internal static bool TryAddConfiguredPictures(IUserSettingsManagerPu userSettingsPu,
            INotificationManager notificationManager, out PuConfiguredPicturesLibrariesViewModel puConfiguredPicturesLibrariesViewModel)
        {
            VistaFolderBrowserDialog folderBrowserDialog = new VistaFolderBrowserDialog();
            bool? isDialogSuccess = folderBrowserDialog.ShowDialog();
            // A null result and a false result both mean the dialog closed without a choice, so
            // the settings are left unchanged.
            if (isDialogSuccess == null || !(bool)isDialogSuccess)
            {
                puConfiguredPicturesLibrariesViewModel = null;
                return false;
            }
            List<ConfiguredPictures> configuredPicturesLibraries = userSettingsPu.ConfiguredPicturesLibraries;
            ConfiguredPictures configuredPictures = new ConfiguredPictures(folderBrowserDialog.SelectedPath);
            // FolderPath values are compared with ==, an ordinal, case-sensitive string match.
            if (configuredPicturesLibraries.Any(s => s.FolderPath == configuredPictures.FolderPath))
            {
                notificationManager.AddNotification(new ZaltaVan.Model.Notifications.Notification(
                    Translations.NOTIFICATION_TEXT_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FOLDER,
                    Translations.NOTIFICATION_TITLE_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FOLDER,
                    NotificationType.Information,
                    7), true);
                puConfiguredPicturesLibrariesViewModel = null;
                return false;
            }
            configuredPicturesLibraries.Add(configuredPictures);
            // The extended list is assigned back so that the settings setter runs; adding to the
            // returned list alone would not call it.
            userSettingsPu.ConfiguredPicturesLibraries = configuredPicturesLibraries;
            puConfiguredPicturesLibrariesViewModel =
                new PuConfiguredPicturesLibrariesViewModel(configuredPictures, null, userSettingsPu, notificationManager);

            return true;
        }
    }
}
