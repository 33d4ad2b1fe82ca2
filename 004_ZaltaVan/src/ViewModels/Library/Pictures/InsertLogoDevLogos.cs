/*
 * Searches the server for logos matching a text query, downloads a preview of each result and
 * wraps it in a view model, and inserts a chosen logo into the document through an
 * IOfficeInserter. The static query path runs under a progress dialog. It sends the text as a
 * single "query" field, deserializes the reply, shows any notification the server sent, and lets
 * GetPictures turn each usable entry into a LogoDevLogoViewModel. Inserting needs an instance
 * whose Initialize has supplied the inserter. InsertPicture downloads the logo with the same size
 * and greyscale URL rules used for previews, then passes the file path on to TryInsertPicture.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Pictures.LogoDev;
using ZaltaVan.ViewModels.Library.Pictures.Serialization.LogoDev;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using PuCommon.Model.Serialization;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    public class InsertLogoDevLogos : InsertResourcesImpl
    {
        /// <summary>
        /// Used only by the instance download path; the static search methods take their own
        /// notification manager as a parameter.
        /// </summary>
        private readonly INotificationManager _notificationManager;
        /// <summary>
        /// Stays null until Initialize runs, so Initialize must come before any insertion call.
        /// </summary>
        private IOfficeInserter _officeInserter;


        public InsertLogoDevLogos(INotificationManager notificationManager) : base()
        {
             _notificationManager = notificationManager;
        }


        protected override int MaxImagesToLoad => 0;

        public override List<PuImageBaseViewModel> AllImages { get; set; }

        /// <summary>
        /// Besides storing the inserter, this updates the text of the progress display that is
        /// already shown.
        /// </summary>
        public void Initialize(IOfficeInserter inserter)
        {
            ProgressManager.Update(Translations.INITIALIZING_LOGOS);
            _officeInserter = inserter;
        }

        /// <summary>
        /// This library has no vertical categories; each call returns a new empty list.
        /// </summary>
        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return new List<PuCategoryViewModel>();
        }

        /// <summary>
        /// Returns true once the inserter call returns without throwing, and false after logging
        /// any exception it throws.
        /// </summary>
        public bool TryInsertPicture(PuLibraryItemResource puLibraryItemResource)
        {
            try
            {
                LogHelper.Information(Translations.TRYING_TO_INSERT_THE_SELECTED_LOGO);
                var inserted = _officeInserter.InsertLogoDevLogo(puLibraryItemResource, false, 1f);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// The progress dialog is closed in the finally block, so it is closed even when the
        /// request or deserialization throws. Exceptions are not caught here and reach the caller.
        /// </summary>
        public static LogoDevLibrary GetLogoDevLogosLibraryFromQuery(string searchedText, bool isGreyScale, INotificationManager notificationManager)
        {
            try
            {
                ProgressManager.Show(Translations.SEARCH_IN_PROGRESS, null);
                var response = GetPuLogoDevResponse(searchedText);
                // A blank reply is treated as a failed connection: a notification naming the
                // configured server address is shown and an empty library is returned.
                if (string.IsNullOrWhiteSpace(response))
                {
                    notificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X, OfficeGlobals.Instance.ServerInternetAddress), Translations.NOTIFICATION_TITLE_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X, NotificationType.Error, 7), true);
                    return new LogoDevLibrary();
                }

                SerializedPuLogoDevResponse puPexelsResponse = response.Deserialize<SerializedPuLogoDevResponse>();
                // A notification is shown only when the server sent one that the notification
                // manager recognizes.
                var notification = notificationManager.TryGetNotification(puPexelsResponse.Notification);
                if (notification != null)
                {
                    notificationManager.AddNotification(notification, true);
                }
                var images = GetPictures(puPexelsResponse.SerializedLibrary.Deserialize<List<SerializedLogoDevLibrary>>(), isGreyScale, notificationManager);
                return new LogoDevLibrary { Images = images };
            }
            finally
            {
                ProgressManager.Close();
            }
        }

        /// <summary>
        /// The search text goes out as the only form field, "query", together with a new
        /// UserClientContext, to the configured logo search URL.
        /// </summary>
        private static string GetPuLogoDevResponse(string searchedText)
        {
            NameValueCollection nameValueCollection = new NameValueCollection
            {
                { "query", searchedText },
            };
            return ServerManager.Instance.ContactPuServerAsZip(OfficeGlobals.Instance.SearchLogosUrl, nameValueCollection, new UserClientContext());
        }

        private static List<PuImageBaseViewModel> GetPictures(List<SerializedLogoDevLibrary> serializedLibrary, bool isGreyScale, INotificationManager notificationManager)
        {
            List<PuImageBaseViewModel> images = new List<PuImageBaseViewModel>();
            // A missing library in the reply yields an empty list and no error notification.
            if (serializedLibrary == null)
            {
                return new List<PuImageBaseViewModel>();
            }
            var isPreviewDownloadError = false;
            ProgressManager.Update(Translations.LOADING_LOGOS);
            foreach (SerializedLogoDevLibrary item in serializedLibrary)
            {
                // Entries with no logo URL are skipped without counting as a download failure.
                if(string.IsNullOrWhiteSpace(item.logo_url))
                {
                    continue;
                }
                var logoUrl = GetLogoUrl(item.logo_url, isGreyScale);
                var picturePath = ImageHelper.DownloadPreviewFromPane(logoUrl, item.name, notificationManager, true);
                // A failed preview download is remembered and the entry is skipped, so one bad
                // logo does not stop the rest.
                if(string.IsNullOrWhiteSpace(picturePath))
                {
                    isPreviewDownloadError = true;
                    continue;
                }
                    
                // The loaded image is used only to give the view model its pixel width and height.
                var loadedImage = Helper.LoadImageFromPath(picturePath, notificationManager);

                var resource = new PuLibraryItemResource(string.Empty, "", "", picturePath, "", "", null, new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), null, null, string.Empty);

                images.Add(new LogoDevLogoViewModel(LogoDevLogo.Create(item), resource, loadedImage.Width, loadedImage.Height));
            }
            // The error notification appears only when nothing loaded and at least one download
            // failed. For example, three entries with two blank URLs and one failed download give
            // an empty list plus the notification, while three blank URLs give an empty list and
            // no notification.
            if(images.Count == 0 && isPreviewDownloadError)
            {
                notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_AND_THE_LOGOS_COULDN_T_BE_DOWNLOADED, Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_AND_THE_LOGOS_COULDN_T_BE_DOWNLOADED, NotificationType.Error, 7), true);
            }
            return images;
        }

        private string DownloadPicture(LogoDevLogo logoDevLogo, bool isGreyScale)
        {
            return ImageHelper.DownloadPreviewFromPane(GetLogoUrl(logoDevLogo.Logo, isGreyScale), logoDevLogo.Name, _notificationManager, false);
        }

        /// <summary>
        /// Appends the size and dpr values from the library statistics as a query string. If the
        /// size is 128 and the dpr is 2, greyscale turns "L" into
        /// "L?size=128&amp;dpr=2&amp;greyscale".
        /// </summary>
        private static string GetLogoUrl(string logo, bool isGreyScale)
        {
            string logoSize = $"?size={OfficeLibrary.Instance.LibrariesStatistics.DefaultLogoDevLogosSize}&dpr={OfficeLibrary.Instance.LibrariesStatistics.DefaultLogoDevLogosDpi}";
            if (isGreyScale)
            {
                logoSize += "&greyscale";
            }
            return logo + logoSize;
        }


        /// <summary>
        /// Downloads the logo in full rather than reusing the preview file. Any exception from the
        /// inserter is logged by TryInsertPicture and does not reach the caller.
        /// </summary>
        internal void InsertPicture(LogoDevLogo logoDevLogo, bool isGreyScale)
        {
            LogHelper.Information("InsertLogoDevLogo");
            var logoPath =DownloadPicture(logoDevLogo, isGreyScale);

            var resource = new PuLibraryItemResource(string.Empty, "", "", logoPath, "", string.Empty, null, new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), null, null, string.Empty);
            TryInsertPicture(resource);
        }
    }
}
