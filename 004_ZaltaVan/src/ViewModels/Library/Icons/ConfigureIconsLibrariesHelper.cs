/*
 * Asks the user for a folder and, unless that folder already backs a configured icon library,
 * appends it to the user's configured icon libraries and returns a view model for it. A cancelled
 * dialog or a duplicate folder gives false with a null view model, and the duplicate case also
 * posts an error notification.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Notifications;
using System.Linq;
using Microsoft.Win32;
using Ookii.Dialogs.Wpf;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;

namespace ZaltaVan.ViewModels.Library.Icons
{
    public static class ConfigureIconsLibrariesHelper
    {
        #region Object methods
        internal static bool TryAddConfiguredIcons(IUserSettingsManagerPu userSettingsPu, INotificationManager notificationManager, out PuConfiguredIconsLibrariesViewModel puConfiguredIconsLibrariesViewModel)
        {
            var dialog = new VistaFolderBrowserDialog();


            var result = dialog.ShowDialog();
            // ShowDialog returns a nullable bool, and both null and false are treated as a
            // cancelled selection.
            if (result == null || !result.Value)
            {
                puConfiguredIconsLibrariesViewModel = null;
                return false;
            }
            var tmp = userSettingsPu.ConfiguredIconsLibraries;
            var configuredPictures = new ConfiguredIcons(dialog.SelectedPath);
            // Duplicates are found by comparing folder paths with ==; nothing here normalizes the
            // paths first.
            if (tmp.Any(s => s.FolderPath == configuredPictures.FolderPath))
            {
                notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FOLDER,
                    Translations.NOTIFICATION_TITLE_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FOLDER,
                    NotificationType.Error, 7), true);
                puConfiguredIconsLibrariesViewModel = null;
                return false;
            }
            tmp.Add(configuredPictures);
            // The list is assigned back through the setter after the Add, so whatever the setter
            // does on assignment runs with the new entry included.
            userSettingsPu.ConfiguredIconsLibraries = tmp;
            puConfiguredIconsLibrariesViewModel = new PuConfiguredIconsLibrariesViewModel(configuredPictures, null, userSettingsPu, notificationManager);
            return true;
        }
        #endregion
    }
}
