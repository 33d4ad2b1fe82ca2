/*
 * Turns a deserialized photo search result into picture view models, downloading one preview image
 * per photo. It also fetches the raw search response from the server for a text and a page index.
 * GetPictures skips photos that have no usable source or whose download fails. However many
 * downloads fail, it raises at most one warning notification.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Helpers;
using System.Collections.Generic;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Notifications;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;
using PuTranslations.Properties;
using ZaltaVan.Model.Office;
using System.Collections.Specialized;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.ViewModels.Library.Pictures.Serialization;

namespace ZaltaVan.Model.Library.Pictures.Pexels
{
    internal class PexelsPicturesManager : IPexelsPicturesManager
    {
        private readonly INotificationManager _notificationManager;

        public PexelsPicturesManager(INotificationManager notificationManager)
        {
            _notificationManager = notificationManager;
        }

        /// <summary>
        /// Returns only the photos whose preview was downloaded, in the order of the input array.
        /// </summary>
        public List<PuImageBaseViewModel> GetPictures(SerializedLibrary serializedLibrary)
        {
            List<PuImageBaseViewModel> pictures = new List<PuImageBaseViewModel>();
            // A null library, a null photos array and an empty array all return a fresh empty
            // list, before any progress message is shown.
            if (serializedLibrary == null)
            {
                return new List<PuImageBaseViewModel>();
            }

            if (serializedLibrary.photos == null)
            {
                return new List<PuImageBaseViewModel>();
            }

            if (serializedLibrary.photos.Length == 0)
            {
                return new List<PuImageBaseViewModel>();
            }

            bool isError = false;
            // The progress message is shown only when there is at least one photo to process.
            ProgressManager.Update(Translations.LOADING_PEXELS_PICTURES);
            foreach (SerializedPhoto pexelPhotos in serializedLibrary.photos)
            {
                string localPreviewPath;
                // Source preference is small, then large, then medium, then tiny. The first
                // non-blank URL is used, so large wins over medium when small is missing.
                if (!string.IsNullOrWhiteSpace(pexelPhotos.src.small))
                {
                    localPreviewPath = pexelPhotos.src.small.DownloadPreviewFromPane("PEXELS", _notificationManager, true);
                }
                else if (!string.IsNullOrWhiteSpace(pexelPhotos.src.large))
                {
                    localPreviewPath = pexelPhotos.src.large.DownloadPreviewFromPane("PEXELS", _notificationManager, true);
                }
                else if (!string.IsNullOrWhiteSpace(pexelPhotos.src.medium))
                {
                    localPreviewPath = pexelPhotos.src.medium.DownloadPreviewFromPane("PEXELS", _notificationManager, true);
                }
                else if (!string.IsNullOrWhiteSpace(pexelPhotos.src.tiny))
                {
                    localPreviewPath = pexelPhotos.src.tiny.DownloadPreviewFromPane("PEXELS", _notificationManager, true);
                }
                else
                {
                    // A photo with no source URL at all is skipped without setting the error flag,
                    // so no warning is raised for it.
                    continue;
                }

                // A blank local path means the download failed. The photo is left out, and the
                // single warning below will be raised.
                if (string.IsNullOrWhiteSpace(localPreviewPath))
                {
                    isError = true;
                    continue;
                }

                // Only the downloaded preview path is filled in; the other text fields are empty
                // and the three category lists are new and empty.
                PuLibraryItemResource libraryItem = new PuLibraryItemResource(string.Empty, "", "", localPreviewPath, "", "", null,
                    new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), null, null, string.Empty);
                // Width and height come from the photo data, not from the downloaded preview file.
                pictures.Add(new PexelPictureViewModel(PexelsPicture.Create(pexelPhotos), libraryItem, pexelPhotos.width, pexelPhotos.height));
            }

            // One notification covers all failed downloads in this call.
            if (isError)
            {
                _notificationManager.AddNotification(
                                    new LeftPositionNotification(Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WHILE_DOWNLOADING_A_PEXELS_IMAGE,
                                                   Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WHILE_DOWNLOADING_A_PEXELS_IMAGE,
                                                   NotificationType.Warning, 7), true
                        );
            }
            return pictures;
        }

        /// <summary>
        /// Sends the search text and page index as named parameters to the configured search URL,
        /// and returns the server's response string unchanged.
        /// </summary>
        public string GetPuPexelsResponse(string searchedText, int pageIndex)
        {
            NameValueCollection parameters = new NameValueCollection
            {
                { "searchedText", searchedText },
                { "pageIndex", pageIndex.ToString() }
            };
            string returnStr = ServerManager.Instance.ContactPuServerAsZip(OfficeGlobals.Instance.SearchPicturesUrl, parameters, new UserClientContext());
            return returnStr;
        }
    }
}
