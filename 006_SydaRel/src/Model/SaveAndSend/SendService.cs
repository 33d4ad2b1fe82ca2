/*
 * Exports all slides or the selected slides of the active presentation as PPTX, PDF, PPSX or PNG
 * into a new folder under the temp path, then hands the result to the email service. The eight
 * public methods only fix the slide range and format before calling SendSlidesAs, which needs a
 * slide selection in every case. PNG slides are exported straight to image files. Other formats
 * first copy the slides into a new presentation, save it in the chosen format and close it. A
 * progress indicator stays up during export and is closed in a finally block.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using DirectoryHelper = ZaltaVan.Model.Helpers.DirectoryHelper;
namespace SydaRel.Model.SaveAndSend
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using SydaRel.Model.COM;
    using SydaRel.Model.Helpers;
    using PuCommon.Model.Email;
    using PuCommon.Model.IO;
    using PuCommon.Model.Logging;
    using PuCommon.Model.Notifications;
    using PuCommon.Model.Pattern;
    using ProgressManager = ZaltaVan.Model.ProgressManager;
    using PuOfficeComWrapper.Ppt;
    using PuTranslations.Properties;

    internal class SendService : ISendService
    {
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly ILogService<SendService> _logger;

        private readonly INotificationManager _notificationManager;

        private readonly IEmailService _emailService;

        private readonly ISlideHelper _slideHelper;

        private readonly IPresentationHelper _presentationHelper;

        public SendService(
            IPptApplicationProvider pptApplicationProvider,
            ILogService<SendService> logger,
            INotificationManager notificationManager,
            IEmailService emailService,
            ISlideHelper slideHelper,
            IPresentationHelper presentationHelper)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _logger = logger;
            _notificationManager = notificationManager;
            _emailService = emailService;
            _slideHelper = slideHelper;
            _presentationHelper = presentationHelper;
        }

        /// <summary>
        /// An empty or whitespace name makes the attachment take the active presentation's name.
        /// The other wrappers behave the same, except the PNG ones, which pass the name on
        /// unchanged.
        /// </summary>
        public bool SendAllSlidesAsPptx(string fileName = "")
        {
            return SendSlidesAs(fileName, ExportType.All, ExportFormat.Pptx);
        }

        public bool SendAllSlidesAsPdf(string fileName = "")
        {
            return SendSlidesAs(fileName, ExportType.All, ExportFormat.Pdf);
        }

        public bool SendAllSlidesAsPpsx(string fileName = "")
        {
            return SendSlidesAs(fileName, ExportType.All, ExportFormat.Ppsx);
        }

        public bool SendAllSlidesAsPng(string fileName = "")
        {
            return SendSlidesAs(fileName, ExportType.All, ExportFormat.Png);
        }

        public bool SendSelectedSlidesAsPptx(string fileName = "")
        {
            return SendSlidesAs(fileName, ExportType.Selected, ExportFormat.Pptx);
        }

        public bool SendSelectedSlidesAsPdf(string fileName = "")
        {
            return SendSlidesAs(fileName, ExportType.Selected, ExportFormat.Pdf);
        }

        public bool SendSelectedSlidesAsPpsx(string fileName = "")
        {
            return SendSlidesAs(fileName, ExportType.Selected, ExportFormat.Ppsx);
        }

        public bool SendSelectedSlidesAsPng(string fileName = "")
        {
            return SendSlidesAs(fileName, ExportType.Selected, ExportFormat.Png);
        }

        private bool SendSlidesAs(string userFileName, ExportType exportType, ExportFormat exportFormat)
        {
            // Checked even for ExportType.All, so sending every slide still needs a slide
            // selection.
            if (!_slideHelper.HasSlideSelection())
            {
                return false;
            }

            if (exportFormat == ExportFormat.Png)
            {
                return SendSlidesAsPng(userFileName, exportType);
            }

            // Declared outside the try so the finally block can close the temporary presentation.
            Result<IPptPresentation>? newPresentation = null;

            try
            {
                var progressTranslation = exportType switch
                {
                    ExportType.All => exportFormat.GetProgressTranslationSendAllSlides(),
                    ExportType.Selected => exportFormat.GetProgressTranslationSendSelectedSlides(),
                    _ => string.Empty,
                };
                ProgressManager.Show(progressTranslation);
                // Any other ExportType value yields a failure result, which takes the
                // error-notification branch below.
                newPresentation = exportType switch
                {
                    ExportType.All => _presentationHelper.GetNewPresentationWithAllSlides(),
                    ExportType.Selected => _presentationHelper.GetNewPresentationWithSelectedSlides(),
                    _ => Result.Failure<IPptPresentation>(),
                };

                // The first callback reads newPresentation.Value, so it is the success path; the
                // second shows an error notification and returns false.
                return newPresentation.Match(
                    () =>
                    {
                        var presentationName = string.IsNullOrWhiteSpace(userFileName)
                            ? ConstantsPpt.Instance.ActivePresentation.Name
                            : userFileName;
                        // Example: a user name of "Deck.pptx" with PDF format is saved as Deck
                        // plus the PDF extension in a new temp folder, because the extension is
                        // stripped first.
                        var filePath = SavePresentationAsMailAttachment(presentationName, newPresentation.Value!, exportFormat);
#pragma warning disable S4487 // Unread "private" fields should be removed
                        _emailService.SendEmail(filePath, _notificationManager);
#pragma warning restore S4487 // Unread "private" fields should be removed

                        return true;
                    },
                    () =>
                    {
                        _notificationManager.AddNotification(
                            new Notification(
                                Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WHILE_EXPORTING_SLIDES,
                                Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WHILE_EXPORTING_SLIDES,
                                NotificationType.Error,
                                7));
                        return false;
                    });
            }
            finally
            {
                // Closes the temporary presentation, if one was created, on every way out of the
                // try, including exceptions; this happens after the file was saved and the email
                // step ran.
                newPresentation?.Value?.Close();
                ProgressManager.Close();
            }
        }

        /// <summary>
        /// Exports the slides as images into a new GUID-named folder and passes the resulting
        /// paths, with the user's name, to the email service. Export errors are logged and return
        /// false; the SendEmail call sits outside the try, so its exceptions reach the caller.
        /// </summary>
        private bool SendSlidesAsPng(string userFileName, ExportType exportType)
        {
            List<string>? pngFilePath;

            try
            {
                var progressTranslation = exportType switch
                {
                    ExportType.All => ExportFormat.Png.GetProgressTranslationSendAllSlides(),
                    ExportType.Selected => ExportFormat.Png.GetProgressTranslationSendSelectedSlides(),
                    _ => string.Empty,
                };
                ProgressManager.Show(progressTranslation);

                var pngDirectoryPath = Path.Combine(ApplicationPaths.TempFolderPath, Guid.NewGuid().ToString());
                DirectoryHelper.CreateDirectory(pngDirectoryPath);

                pngFilePath = exportType switch
                {
                    ExportType.All => _presentationHelper.ExportSlideRangeAsPng(_pptApplicationProvider.PptApplication.ActivePresentation.Slides.Range(Type.Missing), pngDirectoryPath, userFileName),
                    ExportType.Selected => _presentationHelper.ExportSlideRangeAsPng(_pptApplicationProvider.PptApplication.ActiveWindow.Selection.SlideRange, pngDirectoryPath, userFileName),
                    _ => new List<string>(),
                };
            }
            catch (Exception error)
            {
                _logger.Error(error);
                return false;
            }
            finally
            {
                ProgressManager.Close();
            }

            // pngFilePath is assigned by this point, because every failure path of the try has
            // already returned.
            _emailService.SendEmail(Enumerable.Empty<string>().ToList(), Enumerable.Empty<string>().ToList(), null, userFileName, pngFilePath, string.Empty, _notificationManager);
            return true;
        }

        /// <summary>
        /// Saves the presentation into a fresh GUID-named temp folder, using the format's extension
        /// and SaveAs file type, and returns the full path written.
        /// </summary>
        private static string SavePresentationAsMailAttachment(string presentationName, IPptPresentation newPresentation, ExportFormat exportFormat)
        {
            var pdfDirectoryPath = Path.Combine(ApplicationPaths.TempFolderPath, Guid.NewGuid().ToString());
            var nameWithoutExtension = Path.GetFileNameWithoutExtension(presentationName);
            DirectoryHelper.CreateDirectory(pdfDirectoryPath);
            var extension = exportFormat.GetExtension();
            var filePath = ApplicationPaths.GetAvailableOutputFilePath(pdfDirectoryPath, nameWithoutExtension, extension);
            newPresentation.SaveAs(filePath, exportFormat.GetSaveAsFileType());
            return filePath;
        }
    }
}
