/*
 * Searches for Pexels pictures page by page and inserts a chosen picture in a requested format.
 * The static search delegates both the server request and the building of picture view models to
 * an IPexelsPicturesManager. This file handles the progress dialog, the connection and server
 * notifications, and copying the paging data into a PexelsLibrary. Insertion needs Initialize to
 * have supplied an IOfficeInserter first. InsertPicture downloads the picture at the URL for the
 * chosen format and passes the same format on to the inserter.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Pictures.Pexels;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Serialization;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using PuCommon.Model.Serialization;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    public class InsertPexelsPictures : InsertResourcesImpl
    {
        /// <summary>
        /// Used only by DownloadPicture; the static search takes its own notification manager.
        /// </summary>
        private readonly INotificationManager _notificationManager;
        /// <summary>
        /// Set only by Initialize, which must run before any insertion.
        /// </summary>
        private IOfficeInserter _officeInserter;


        public InsertPexelsPictures(INotificationManager notificationManager) : base()
        {
            _notificationManager = notificationManager;
        }

        public void Initialize(IOfficeInserter inserter)
        {
            ProgressManager.Update(Translations.INITIALIZING_PEXELS_PICTURES);
            _officeInserter = inserter;
        }


        protected override int MaxImagesToLoad => 0;

        public override List<PuImageBaseViewModel> AllImages { get; set; }

        /// <summary>
        /// Pexels pictures have no vertical categories, so each call returns a new empty list.
        /// </summary>
        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return new List<PuCategoryViewModel>();
        }


        /// <summary>
        /// Returns true when the inserter returns normally, and false after logging any exception.
        /// </summary>
        public bool TryInsertPicture(PuLibraryItemResource puLibraryItemResource, PexelPhotoFormat format)
        {
            try
            {
                LogHelper.Information(Translations.TRYING_TO_INSERT_THE_SELECTED_PICTURE);
                _officeInserter.InsertPexelsImage(puLibraryItemResource, format);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// pageIndex is passed unchanged to the manager. The returned library carries the reply's
        /// total, page, page size and next-page URL so the caller can ask for more pages.
        /// </summary>
        public static PexelsLibrary GetPexelsLibraryFromQuery(string searchedText, int pageIndex, IPexelsPicturesManager pexelsPicturesManager, INotificationManager notificationManager)
        {
            try
            {
                ProgressManager.Show(Translations.SEARCH_IN_PROGRESS, null);
                var response = pexelsPicturesManager.GetPuPexelsResponse(searchedText, pageIndex);
                // An empty or whitespace reply counts as an unreachable server: the user sees a
                // notification with the server address and gets an empty library.
                if (string.IsNullOrWhiteSpace(response))
                {
                    notificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X, OfficeGlobals.Instance.ServerInternetAddress), Translations.NOTIFICATION_TITLE_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X, NotificationType.Error, 7), true);
                    return new PexelsLibrary();
                }

                SerializedPuPexelsResponse puPexelsResponse = response.Deserialize<SerializedPuPexelsResponse>();
                var notification = notificationManager.TryGetNotification(puPexelsResponse.Notification);
                if (notification != null)
                {
                    notificationManager.AddNotification(notification, true);
                }
                // A reply without a library, with or without a message, gives an empty library.
                if (puPexelsResponse.SerializedLibrary == null)
                {
                    return new PexelsLibrary();
                }

                // The library arrives as a nested serialized string and is deserialized a second
                // time here.
                var library = puPexelsResponse.SerializedLibrary.Deserialize<SerializedLibrary>();
                var images = pexelsPicturesManager.GetPictures(library);
                return new PexelsLibrary { Images = images, TotalResults = library.total_results, Page = library.page, ItemsPerPage = library.per_page, NextPageUrl = library.next_page };
            }
            finally
            {
                // Runs on every path, including exceptions, so the progress dialog never stays
                // open.
                ProgressManager.Close();
            }         
        }

        private string DownloadPicture(PexelsPicture pexelsPicture, PexelPhotoFormat format)
        {
            // The URL depends on the chosen format, and every download uses the fixed name
            // "Pexels.jpeg".
            return ImageHelper.DownloadPreviewFromPane(pexelsPicture.GetPictureUrl(format), "Pexels.jpeg", _notificationManager, false);
        }

        /// <summary>
        /// The same format picks the download URL and is also given to the inserter.
        /// </summary>
        internal void InsertPicture(PexelsPicture pexelsPicture, PexelPhotoFormat format)
        {
            LogHelper.Information("InsertPicture");
            var logoPath = DownloadPicture(pexelsPicture, format);

            var resource = new PuLibraryItemResource(string.Empty, "", "", logoPath, "", string.Empty, null, new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), null, null, string.Empty);
            TryInsertPicture(resource, format);
        }
    }
}
