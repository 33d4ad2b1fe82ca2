/*
 * Turns a deserialized Pexels search result into picture view models, and fetches that result from
 * the server. GetPuPexelsResponse returns the raw response for a search text and page. It reads
 * either an embedded resource, when the debug mock flag is on, or the search URL held in
 * OfficeGlobals. GetPictures then walks the photos array, downloads one local preview per photo
 * and wraps each in a PexelPictureViewModel. A failed preview does not stop the loop; failures are
 * collected into a single warning notification raised after every photo has been handled.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;
using System;
using ZaltaVan.Model.Images;
using System.Collections.Generic;
using ZaltaVan.ViewModels;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library.Pictures.Pexels;
using ZaltaVan.Model.Helpers;
using PuCommon.Model;
using ZaltaVan.Model.Resources;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Enums;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Library.Pictures.Serialization;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using System.Reflection;
using ZaltaVan.Model.ClientContext;
using System.Collections.Specialized;
using ZaltaVan.Properties;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Pictures.Serialization;

namespace ZaltaVan.Model.Pictures
{
    class PexelsPicturesManager : IPexelsPicturesManager
    {
        public PexelsPicturesManager()
        { }

        public List<PuImageBaseViewModel> GetPictures(SerializedLibrary serializedLibrary)
        {
            var pictures = new List<PuImageBaseViewModel>();

            // A null library, a null photos array and an empty one each return a fresh empty list
            // before any progress message is shown.
            if (serializedLibrary == null)
                return new List<PuImageBaseViewModel>();

            if (serializedLibrary.photos == null)
                return new List<PuImageBaseViewModel>();

            if (serializedLibrary.photos.Length == 0)
                return new List<PuImageBaseViewModel>();

            // Set when a preview download gives back a blank path. It drives the one warning
            // raised after the loop, so ten failed photos still produce a single notification.
            var atLeastOnePictureThrowException = false;

            ProgressManager.Update(PuTranslations.Properties.Translations.LOADING_PEXELS_PICTURES);

            foreach (var picture in serializedLibrary.photos)
            {
                // Every preview is downloaded with the name of the first selectable filter, and
                // that list is read again for each photo.
                var filter = (Filter)OfficeGlobals.Instance.SelectableFilters[0];
                var localPreviewPath = String.Empty;

                // Preview sources are tried in the order small, large, medium, tiny, and the first
                // non-blank URL wins. For example, a photo with only medium and tiny set uses
                // medium.
                if (!String.IsNullOrWhiteSpace(picture.src.small))
                {
                    var previewHighQuality = picture.src.small;
                    localPreviewPath = ImageHelper.DownloadPreviewFromPane(previewHighQuality, filter.Name, true);
                }
                else if (!String.IsNullOrWhiteSpace(picture.src.large))
                {
                    var previewHighQuality = picture.src.large;
                    localPreviewPath = ImageHelper.DownloadPreviewFromPane(previewHighQuality, filter.Name, true);
                }
                else if (!String.IsNullOrWhiteSpace(picture.src.medium))
                {
                    var previewHighQuality = picture.src.medium;
                    localPreviewPath = ImageHelper.DownloadPreviewFromPane(previewHighQuality, filter.Name, true);
                }
                else
                {
                    // A photo whose four URLs are all blank is skipped silently: it neither adds a
                    // view model nor counts as a failure.
                    if (String.IsNullOrWhiteSpace(picture.src.tiny))
                    {
                        continue;
                    }

                    var previewHighQuality = picture.src.tiny;
                    localPreviewPath = ImageHelper.DownloadPreviewFromPane(previewHighQuality, filter.Name, true);
                }

                if (String.IsNullOrWhiteSpace(localPreviewPath))
                {
                    atLeastOnePictureThrowException = true;
                }
                else
                {
                    // The resource carries only the local preview path; its other text fields and
                    // its three category lists are empty.
                    var puImage = new PuLibraryItemResource(String.Empty, "", "", localPreviewPath, "", "", null,
                        new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(),
                        null, null, String.Empty);
                    pictures.Add(new PexelPictureViewModel(PexelsPicture.Create(picture), puImage, picture.width, picture.height));
                }
            }

            if (atLeastOnePictureThrowException)
            {
                NotificationManager.AddNotification(new LeftPositionNotification(PuTranslations.Properties.Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WHILE_DOWNLOADING_A_PEXELS_IMAGE,
                    PuTranslations.Properties.Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WHILE_DOWNLOADING_A_PEXELS_IMAGE,
                    NotificationType.Warning, 7));
            }

            return pictures;
        }

        public string GetPuPexelsResponse(string searchedText, int pageIndex)
        {
            // The mock branch ignores searchedText and pageIndex and returns the same embedded
            // response for every request.
            if (ConstantsForDebug.ForDebugPexelsMockServerResponse)
            {
                return Helper.GetResourceTextFile(@"PuPexelsMockResponse.zip", Assembly.GetExecutingAssembly());
            }

            // The page index is sent as its decimal string, so page 2 goes as "2".
            var parameters = new NameValueCollection
            {
                { "SearchedText", searchedText },
                { "Pageindex", pageIndex.ToString() },
            };

            return ServerManager.Instance.ContactPuServerAsZip(OfficeGlobals.Instance.SearchPicturesUrl, parameters, new UserClientContext());
        }
    }
}
