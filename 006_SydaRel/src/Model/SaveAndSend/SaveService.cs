/*
 * Saves all slides or the selected slides of the active PowerPoint presentation as PPTX, PDF, PPSX
 * or PNG images. For the three document formats, the presentation helper copies the slides into a
 * new presentation while a progress display is shown. The user then picks a target in a save
 * dialog, the copy is saved with the matching file type, and the copy is closed afterwards. For
 * PNG, the user picks a folder and the slides are exported straight from the open presentation or
 * the current selection. Caught failures are logged or shown through the notification manager and
 * turn into a false result.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
#nullable disable
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Ookii.Dialogs.Wpf;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Pattern;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;

namespace SydaRel.Model.SaveAndSend
{
    internal class SaveService : ISaveService
    {
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly ILogService<SaveService> _logger;
        private readonly INotificationManager _notificationManager;
        private readonly ISlideHelper _slideHelper;
        private readonly IPresentationHelper _presentationHelper;

        public SaveService(IPptApplicationProvider pptApplicationProvider, ILogService<SaveService> logger, INotificationManager notificationManager, ISlideHelper slideHelper, IPresentationHelper presentationHelper)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _logger = logger;
            _notificationManager = notificationManager;
            _slideHelper = slideHelper;
            _presentationHelper = presentationHelper;
        }

        /// <summary>
        /// Each public entry point fixes the export type and format. An empty or whitespace name
        /// makes the dialog start at the active presentation's full path for PPTX, PDF and PPSX;
        /// for PNG the name goes to the export helper unchanged.
        /// </summary>
        public bool SaveAllSlidesAsPptx(string fileName = "") => SaveSlidesAs(fileName, ExportType.All, ExportFormat.Pptx);
        public bool SaveAllSlidesAsPdf(string fileName = "") => SaveSlidesAs(fileName, ExportType.All, ExportFormat.Pdf);
        public bool SaveAllSlidesAsPpsx(string fileName = "") => SaveSlidesAs(fileName, ExportType.All, ExportFormat.Ppsx);
        public bool SaveAllSlidesAsPng(string fileName = "") => SaveSlidesAs(fileName, ExportType.All, ExportFormat.Png);
        public bool SaveSelectedSlidesAsPptx(string fileName = "") => SaveSlidesAs(fileName, ExportType.Selected, ExportFormat.Pptx);
        public bool SaveSelectedSlidesAsPdf(string fileName = "") => SaveSlidesAs(fileName, ExportType.Selected, ExportFormat.Pdf);
        public bool SaveSelectedSlidesAsPpsx(string fileName = "") => SaveSlidesAs(fileName, ExportType.Selected, ExportFormat.Ppsx);
        public bool SaveSelectedSlidesAsPng(string fileName = "") => SaveSlidesAs(fileName, ExportType.Selected, ExportFormat.Png);

        private bool SaveSlidesAs(string userFileName, ExportType exportType, ExportFormat exportFormat)
        {
            // When the slide helper reports no slide selection, false is returned and nothing is
            // exported. This applies to the All variants too, because the check runs before the
            // export type is looked at.
            if (!_slideHelper.HasSlideSelection(true))
            {
                return false;
            }

            // PNG output skips the temporary presentation and its save dialog and goes to a folder
            // the user picks.
            if (exportFormat == ExportFormat.Png)
            {
                return SaveSlidesAsPng(userFileName, exportType);
            }

            // Declared outside the try so that the outer finally can close the copied presentation
            // whether saving succeeded, failed or threw.
            Result<IPptPresentation> newPresentation = default;
            try
            {
                try
                {
                    // An export type other than All or Selected shows an empty progress text and
                    // yields a failed result, which leads to the error notification below.
                    var progressMessage = exportType switch
                    {
                        ExportType.All => exportFormat.GetProgressTranslationSaveAllSlides(),
                        ExportType.Selected => exportFormat.GetProgressTranslationSaveSelectedSlides(),
                        _ => string.Empty
                    };
                    ProgressManager.Show(progressMessage);
                    newPresentation = exportType switch
                    {
                        ExportType.All => _presentationHelper.GetNewPresentationWithAllSlides(),
                        ExportType.Selected => _presentationHelper.GetNewPresentationWithSelectedSlides(),
                        _ => Result.Failure<IPptPresentation>()
                    };
                }
                finally
                {
                    // The progress display is closed before Match runs, so it is gone by the time
                    // the save dialog opens. It is also closed when copying throws.
                    ProgressManager.Close();
                }

                return newPresentation.Match(
                    whenSuccess: () =>
                    {
                        // save new presentation under user entered name or at current path of original one
                        var presentationName = string.IsNullOrWhiteSpace(userFileName)
                            ? _pptApplicationProvider.PptApplication.ActivePresentation.FullName
                            : userFileName;
                        return SavePresentationAs(presentationName, newPresentation.Value, exportFormat);
                    },
                    whenFailure: () =>
                    {
                        // A failed copy is reported to the user as an export error and counts as
                        // not saved.
                        _notificationManager.AddNotification(new Notification(
                            Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WHILE_EXPORTING_SLIDES,
                            Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WHILE_EXPORTING_SLIDES,
                            NotificationType.Error), true);
                        return false;
                    });
            }
            catch (Exception e)
            {
                // Exceptions from copying, the dialog or the helpers are logged and turned into
                // false instead of being rethrown.
                _logger.Error(e);
                return false;
            }
            finally
            {
                // Closing the copy here means it never outlives this call. If copying threw before
                // assignment, newPresentation is still null, and on a failed result Value may be
                // null, hence both null checks.
                newPresentation?.Value?.Close();
            }
        }

        private bool SaveSlidesAsPng(string userFileName, ExportType exportType)
        {
            // A cancelled or missing folder comes back as an empty string, which fails
            // Directory.Exists. The method then returns false without showing progress.
            var destinationFolder = GetDestinationFolder();
            if (!Directory.Exists(destinationFolder))
            {
                return false;
            }
            try
            {
                var progressMessage = exportType switch
                {
                    ExportType.All => ExportFormat.Png.GetProgressTranslationSaveAllSlides(),
                    ExportType.Selected => ExportFormat.Png.GetProgressTranslationSaveSelectedSlides(),
                    _ => string.Empty
                };
                ProgressManager.Show(progressMessage);
                switch (exportType)
                {
                    case ExportType.All:
                        // All exports the whole slide collection of the active presentation, and
                        // Selected exports the slide range of the active window's selection. The
                        // user's file name is passed as given, possibly empty.
                        _presentationHelper.ExportSlideRangeAsPng(
                            _pptApplicationProvider.PptApplication.ActivePresentation.Slides.Range(), destinationFolder, userFileName);
                        break;
                    case ExportType.Selected:
                        _presentationHelper.ExportSlideRangeAsPng(
                            _pptApplicationProvider.PptApplication.ActiveWindow.Selection.SlideRange, destinationFolder, userFileName);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                _logger.Error(e);
                return false;
            }
            finally
            {
                // Progress is closed on success and on failure; it closes before the catch's false
                // result reaches the caller.
                ProgressManager.Close();
            }

            // Reached after either export branch, and also when the export type matches neither,
            // in which case nothing was exported.
            return true;
        }

        private bool SavePresentationAs(string presentationName, IPptPresentation newPresentation, ExportFormat exportFormat)
        {
            // The dialog opens on the given name, which is the user's name or the active
            // presentation's full path, and only lists files of the chosen format.
            var saveFileDialog = new SaveFileDialog
            {
                FileName = presentationName,
                Filter = exportFormat.GetFileFilter()
            };

            // Cancelling the dialog returns false without any notification.
            if (DialogResult.OK != saveFileDialog.ShowDialog())
            {
                return false;
            }

            // handle save same file
            if (File.Exists(saveFileDialog.FileName) &&
                IsSameFile(saveFileDialog.FileName, ConstantsPpt.Instance.ActivePresentation.FullName))
            {
                // Writing over the presentation the user has open is refused with a warning. The
                // check runs only when the chosen file already exists.
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_CANNOT_OVERWRITE_THE_OPEN_PRESENTATION_PLEASE_SAVE_UNDER_A_DIFFERENT_NAME,
                    Translations.NOTIFICATION_TITLE_CANNOT_OVERWRITE_THE_OPEN_PRESENTATION_PLEASE_SAVE_UNDER_A_DIFFERENT_NAME,
                    NotificationType.Warning), true);
                return false;
            }

            try
            {
                // Saves the copied presentation, not the open one, with the format's SaveAs type.
                // A failure here notifies the user, logs the exception and falls through to return
                // false.
                newPresentation.SaveAs(saveFileDialog.FileName, exportFormat.GetSaveAsFileType(), MsoTriState.msoCTrue);
                return true;
            }
            catch (Exception e)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WHILE_EXPORTING_SLIDES,
                    Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WHILE_EXPORTING_SLIDES,
                    NotificationType.Error), true);
                _logger.Error(e);
            }
            return false;
        }

        private static string GetDestinationFolder()
        {
            // Get folder
            var folderBrowser = new VistaFolderBrowserDialog();
            // ShowDialog returns a nullable bool, so anything other than true, including null,
            // counts as a cancel.
            var folderBrowserResult = folderBrowser.ShowDialog();
            if (folderBrowserResult is not true)
            {
                return string.Empty;
            }

            var destinationFolder = folderBrowser.SelectedPath;
            // A selected path that no longer exists is treated the same as a cancel.
            if (!Directory.Exists(destinationFolder))
            {
                return string.Empty;
            }

            return destinationFolder;
        }

        /// <summary>
        /// Decides whether the path chosen in the dialog is the open presentation. Local paths are
        /// compared ignoring case, so C:\Deck.pptx equals c:\deck.PPTX. When the open
        /// presentation's name is a URL, both paths are first normalized by CloudPathHelper and
        /// then compared the same way.
        /// </summary>
        private static bool IsSameFile(string selectedPath, string activePresentationFullName)
        {
            // OneDrive path "https://d.docs.live.net/" differs from path in open window title "https://..^.files.1drv.com/..."
            if (!UrlHelper.IsUrl(activePresentationFullName))
            {
                return string.Equals(selectedPath, activePresentationFullName, StringComparison.OrdinalIgnoreCase);
            }
            var normalizedOpenFilePath = CloudPathHelper.GetNormalizedPath(activePresentationFullName);
            var normalizedSelectedPath = CloudPathHelper.GetNormalizedPath(selectedPath);
            return string.Equals(normalizedSelectedPath, normalizedOpenFilePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
