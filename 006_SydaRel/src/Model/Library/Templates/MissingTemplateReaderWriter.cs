/*
 * Represents a template source whose file could not be found. Creating it posts one error
 * notification that names the missing path. After that, every reader/writer member does nothing or
 * returns an empty or negative result, so callers can go on using the interface without reading
 * any template.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.ViewModels.Images;
using SydaRel.ViewModels.Interfaces;
using SydaRel.ViewModels.Library.Templates;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System.Collections.Generic;

namespace SydaRel.Model.Library.Templates
{
    internal class MissingTemplateReaderWriter : ITemplateReaderWriter
    {
        public MissingTemplateReaderWriter(string missingTemplateFilePath, INotificationManager notificationManager)
        {
            // The message is formatted with the missing path. The title uses the matching
            // translation as it is, without formatting; the remaining arguments are passed
            // straight through.
            notificationManager.AddNotification(new Notification(string.Format(
                Translations.NOTIFICATION_TEXT_THE_TEMPLATE_FILE_X_DOES_NOT_EXIST_THE_FILE_MAY_HAVE_BEEN_DELETED_OR_ITS_ONLINE_LOCATION_CANNOT_BE_REACHED,
                missingTemplateFilePath), Translations.NOTIFICATION_TITLE_THE_TEMPLATE_FILE_X_DOES_NOT_EXIST_THE_FILE_MAY_HAVE_BEEN_DELETED_OR_ITS_ONLINE_LOCATION_CANNOT_BE_REACHED, NotificationType.Error, 7), true);
        }


        public void BeginSession()
        {
        }

        public void EndSession()
        {
        }

        public List<PuTemplateCategory> GetCategories(IEqualityComparer<PuTemplateCategory> templateCategoryComparer)
        {
            return new List<PuTemplateCategory>();
        }

        public LoadImageResult GetNextImageViewModels(int count, int loadedImagesCount, HashSet<string> hashSetImagePath)
        {
            // This reports an Error status with an empty image list, so no previews are ever
            // produced for the missing file.
            return new LoadImageResult(true, LoadImageResult.LoadImageStatus.Error, new List<PuImageBaseViewModel>());
        }

        public (string FileName, int SlideIndex) GetFileAndSlideIndex(int slideNumber)
        {
            // Every slide number gets an empty file name and index 0.
            return (string.Empty, 0);
        }

        public void Initialize()
        {
        }

        public bool AddSlidesToTemplate(IPptPresentation sourcePresentation, Microsoft.Office.Interop.PowerPoint.SlideRange slideRange)
        {
            // Returning false tells the caller that no slides were added.
            return false;
        }

        public bool RemoveSlideFromTemplate(PuLibraryItemResource puLibraryItemResourceTemplates)
        {
            // Returning false tells the caller that nothing was removed.
            return false;
        }
    }
}
