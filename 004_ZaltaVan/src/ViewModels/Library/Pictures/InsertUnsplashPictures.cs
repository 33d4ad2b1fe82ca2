using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Helpers;
using GalaSoft.MvvmLight.Helpers;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Pictures.Unsplash;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Pictures.Serialization.Unsplash;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using PuCommon.Model.Serialization;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using ZaltaVan.ViewModels.Library.Pictures;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    /// <summary>
    /// View model for photos from the online stock-photo service. It has no categories, and
    /// searching goes through static helpers rather than a prebuilt image list.
    /// </summary>
    public class InsertUnsplashPictures : InsertResourcesImpl
    {
        #region Constructors & Destructor

        public InsertUnsplashPictures(INotificationManager notificationManager)
            : base()
        {
            _notificationManager = notificationManager;
        }

        #endregion  // Constructors & Destructor

        #region Fields

        private readonly INotificationManager _notificationManager;
        private IOfficeInserter _officeInserter;

        #endregion

        #region Base Overrides

        protected override int MaxImagesToLoad => 0;

        public override List<PuImageBaseViewModel> AllImages { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Must be called before any insert, because _officeInserter stays null until then.
        /// </summary>
        public void Initialize(IOfficeInserter inserter)
        {
            ProgressManager.Update(Translations.INITIALIZING_UNSPLASH_PICTURES);
            _officeInserter = inserter;
        }

        #endregion  // Methods

        #region Base methods

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return new List<PuCategoryViewModel>();
        }

        /// <summary>
        /// Returns true whenever the inserter does not throw, whatever value it returns. Exceptions
        /// are logged and give false.
        /// </summary>
        public bool TryInsertPicture(PuLibraryItemResource puLibraryItemResource, PuUnsplashPhotoFormat format)
        {
            try
            {
                LogHelper.Information("TryInsertPicture called at InsertUnsplashPictures...");
                bool result = _officeInserter.InsertUnsplashImage(puLibraryItemResource, format);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        #endregion

        #region Methods-Static

/// <summary>
/// EN: Queries Unsplash for a page of photos using the configured API, deserializes the response, and returns a
/// populated Unsplash library view model with images, totals, page info, and notifications handled appropriately.
/// PT: Consulta a Unsplash para uma página de fotos usando a API configurada, desserializa a resposta e devolve um
/// modelo de vista de biblioteca Unsplash preenchido com imagens, totais, informações de página e notificações
/// tratadas adequadamente.
/// </summary>
public static UnsplashLibrary GetUnsplashLibraryFromQuery(string searchedText, int pageIndex,
    INotificationManager notificationManager)
{
    // The finally block closes the progress display on every path, including the early returns and
    // exceptions. Deserialization errors are not caught here and reach the caller.
    try
    {
        ProgressManager.Show(Translations.SEARCH_IN_PROGRESS);
        string puUnsplashResponse = GetPuUnsplashResponse(searchedText, pageIndex);
        // A blank response is treated as a connection failure: the user is notified and an empty
        // library is returned, so the caller always gets a non-null result.
        if (string.IsNullOrWhiteSpace(puUnsplashResponse))
        {
            notificationManager.AddNotification(new Notification(
                String.Format(Translations.NOTIFICATION_TEXT_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X,
                    OfficeGlobals.Instance.ServerInternetAddress),
                Translations.NOTIFICATION_TITLE_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X,
                NotificationType.Error, (int)NotificationDestination.Notifications), true);

            return new UnsplashLibrary();
        }

        SerializedPuUnsplashResponse response = puUnsplashResponse.Deserialize<SerializedPuUnsplashResponse>();
        INotification notification = notificationManager.TryGetNotification(response.Notification);
        // A server notification is always shown. A reply without a library payload, with or
        // without a notification, gives an empty library; otherwise the results are still shown.
        if (notification != null)
        {
            notificationManager.AddNotification(notification, true);
        }
        if (response.SerializedLibrary == null) return new UnsplashLibrary();
        // The library is serialized twice: the outer response carries it as a string that needs a
        // second deserialization.
        SerializedLibraryUnsplash serializedLibrary = response.SerializedLibrary.Deserialize<SerializedLibraryUnsplash>();
        List<PuImageBaseViewModel> pictures = GetPictures(serializedLibrary, notificationManager);
        UnsplashLibrary library = new UnsplashLibrary()
        {
            Images = pictures,
            Total = serializedLibrary.total,
            Page = serializedLibrary.page,
            ItemsPerPage = serializedLibrary.per_page
        };
        return library;
    }
    finally
    {
        ProgressManager.Close();
    }
}

/// <summary>
/// EN: Builds query parameters (search text and page index), sends them to the ZaltaVan server endpoint via ZIP, and
/// returns the server’s response string.
/// PT: Constrói os parâmetros da consulta (texto de pesquisa e índice de página), envia-os para o endpoint do servidor
/// ZaltaVan via ZIP e devolve a resposta do servidor.
/// </summary>
private static string GetPuUnsplashResponse(string searchedText, int pageIndex)
{
    NameValueCollection queryParameters = new System.Collections.Specialized.NameValueCollection();
    queryParameters["search_text"] = searchedText;
    queryParameters["page_index"] = pageIndex.ToString();

    UserClientContext clientContext = new UserClientContext();
    // The server is queried, not the photo service directly, so the service URL is the one named
    // in the connection-failure message.
    return ServerManager.Instance.ContactPuServerAsZip(OfficeGlobals.Instance.SearchUnsplashUrl,
        queryParameters, clientContext);
}

/// <summary>
/// EN: Creates Unsplash picture view models from a serialized library by downloading preview images from various size
/// URLs (small, full, regular, or thumb) and notifies on any download errors.
/// PT: Cria modelos de visualização de imagens do Unsplash a partir de uma biblioteca serializada, descarregando
/// imagens de pré-visualização de vários URLs de tamanhos (small, full, regular ou thumb) e notifica em caso de erro.
/// </summary>
private static List<PuImageBaseViewModel> GetPictures(SerializedLibraryUnsplash serializedLibrary,
    INotificationManager notificationManager)
{
    // Returns an empty list for a null library, null results or zero results, so callers never get
    // null.
    List<PuImageBaseViewModel> pictures = new List<PuImageBaseViewModel>();
    if (serializedLibrary == null) return new List<PuImageBaseViewModel>();
    if (serializedLibrary.results == null) return new List<PuImageBaseViewModel>();
    if (serializedLibrary.results.Length == 0) return new List<PuImageBaseViewModel>();
    bool showErrorNotification = false;
    ProgressManager.Update(Translations.LOADING_UNSPLASH_PICTURES);
    foreach (SerializedPhotoUnsplash photo in serializedLibrary.results)
    {
        string fileName;
        // Previews use the first non-blank URL in the order small, full, regular, thumb. A photo
        // with no usable URL is skipped silently and does not trigger the error notice.
        if (!string.IsNullOrWhiteSpace(photo.Urls.small))
            fileName = ImageHelper.DownloadPreviewFromPane(photo.Urls.small, "PreviewCache", notificationManager);
        else if (!string.IsNullOrWhiteSpace(photo.Urls.full))
            fileName = ImageHelper.DownloadPreviewFromPane(photo.Urls.full, "PreviewCache", notificationManager);
        else if (!string.IsNullOrWhiteSpace(photo.Urls.regular))
            fileName = ImageHelper.DownloadPreviewFromPane(photo.Urls.regular, "PreviewCache", notificationManager);
        else if (!string.IsNullOrWhiteSpace(photo.Urls.thumb))
            fileName = ImageHelper.DownloadPreviewFromPane(photo.Urls.thumb, "PreviewCache", notificationManager);
        else
            continue;

        // A failed download skips the photo and sets a flag, so any number of failures in one page
        // produce a single notification.
        if (string.IsNullOrWhiteSpace(fileName)) showErrorNotification = true;
        else
        {
            PuLibraryItemResource puLibraryItemResource = new PuLibraryItemResource(string.Empty, string.Empty, string.Empty, fileName,
                string.Empty, string.Empty, null, new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(),
                null, null, string.Empty);
            pictures.Add(new UnsplashPictureViewModel(UnsplashPicture.Create(photo), puLibraryItemResource, photo.width,
                photo.height));
        }
    }

    if (showErrorNotification)
        notificationManager.AddNotification(
            new LeftPositionNotification(Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WHILE_DOWNLOADING_A_UNSPLASH_IMAGE,
                Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WHILE_DOWNLOADING_A_UNSPLASH_IMAGE, NotificationType.Error,
                (int)NotificationDestination.Notifications), true);
    return pictures;
}

/// <summary>
/// The downloaded file goes to a separate download folder from the preview cache used by search
/// results.
/// </summary>
private string DownloadPicture(UnsplashPicture unsplashPicture, PuUnsplashPhotoFormat format)
{
    return ImageHelper.DownloadPreviewFromPane(unsplashPicture.GetPictureUrl(format), "Resources_Downloads",
        _notificationManager, false);
}

/// <summary>
/// The photo is downloaded first, then its download-location link is contacted, and only then is it
/// inserted. The insert result is ignored.
/// </summary>
internal void InsertPicture(UnsplashPicture unsplashPicture, PuUnsplashPhotoFormat format,
    IUnsplashDownloadLocationLink unsplashDownloadLocationLink)
{
    LogHelper.Information("InsertPicture called at InsertUnsplashPictures...");
    string fileName = DownloadPicture(unsplashPicture, format);
    unsplashDownloadLocationLink.ContactDownloadLink(unsplashPicture.DownloadLocation);
    PuLibraryItemResource puLibraryItemResource = new PuLibraryItemResource(string.Empty, string.Empty, string.Empty, fileName,
        string.Empty, string.Empty, null, new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(),
        null, null, string.Empty);
    bool result = TryInsertPicture(puLibraryItemResource, format);
}

#endregion
}
}
