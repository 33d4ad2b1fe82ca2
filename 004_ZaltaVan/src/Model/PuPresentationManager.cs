using System.Diagnostics;
using System.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.TabExplorer;
using System;
using ZaltaVan.Model.Interfaces;
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;

namespace ZaltaVan.Model
{
    /// <summary>
    /// File tasks on open presentations, as PuWorkbookManager does them for workbooks.
    /// </summary>
    public static class PuPresentationManager
    {
        /// <summary>
        /// Renames the open presentation's file to newFileName in its folder: saved under the new
        /// name, then the old file deleted. A presentation never saved is saved through the location
        /// prompt instead; one on the web, or a name already taken, is refused with a notice.
        /// </summary>
        public static bool TryRenamePptFile(IPptApplication application, PuPresentation puPresentation, string newFileName, INotificationManager notificationManager)
        {
            LogHelper.Information("Saving presentation " + puPresentation.Name);

            var presentation = application.Presentations[puPresentation.Name];
            var oldPath = presentation.FullName;
            var folderPath = presentation.Path;

            if (!OfficeFileHelper.IsSaved(folderPath))
            {
                return OfficeFileHelper.TrySavePresentation(application.ActivePresentation, string.Format(Translations.MESSAGE_BOX_TEXT_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X, presentation.Name), Translations.MESSAGE_BOX_TITLE_PRESENTATION_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X);
            }

            return Excel.PuWorkbookManager.TryRenameSavedFile(oldPath, folderPath, newFileName, path => presentation.SaveAs(path), notificationManager);
        }

        /// <summary>
        /// Brings the presentation's first window to the foreground, then activates it.
        /// </summary>
        public static void Activate(IPresentationPpt presentation)
        {
            if (!presentation.HasDocumentWindow()) return;
            PuCommon.Model.Helpers.Helper.SetForegroundWindow(new IntPtr(presentation.GetDocumentWindowHandle()));
            presentation.ActivateDocumentWindow();
        }
    }
}
