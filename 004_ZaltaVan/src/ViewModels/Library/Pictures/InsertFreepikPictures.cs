/*
 * Asks the server for generated pictures from a prompt plus a chosen size, style, color, lighting
 * and framing. Each returned image is saved as a PNG in the Freepik folder, its metadata is
 * recorded, and it is wrapped in a view model. GetFreepikImagesFromPrompt checks the prompt, calls
 * GetPuFreepikResponse, deserializes the reply in two stages and passes the inner library to
 * GetPictures, which calls SaveImage once per image. GetHistoryPictures rebuilds the list from PNG
 * files on disk that have matching metadata. Initialize must run before any insert, and
 * DeletePicture removes both the metadata and the file.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Pictures.Freepik;
using ZaltaVan.Model.Library.Pictures.Freepik.MetaData;
using ZaltaVan.Model.Library.Pictures.Freepik.Parameters;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Pictures.Freepik;
using ZaltaVan.ViewModels.Library.Pictures.Serialization.Freepik;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using PuCommon.Model.Serialization;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    public class InsertFreepikPictures : InsertResourcesImpl
    {
        /// <summary>
        /// Set only by Initialize, and used by every insertion.
        /// </summary>
        private IOfficeInserter _officeInserter;


        public InsertFreepikPictures()
        {

        }

        /// <summary>
        /// Reading this property always throws NotSupportedException.
        /// </summary>
        protected override int MaxImagesToLoad => throw new NotSupportedException();

        public override List<PuImageBaseViewModel> AllImages { get; set; }


        /// <summary>
        /// Stores the inserter used by TryInsertPicture and InsertPicture, and updates the progress
        /// text.
        /// </summary>
        public void Initialize(IOfficeInserter inserter)
        {
            ProgressManager.Update(Translations.INITIALIZING_AI_PICTURES);
            _officeInserter = inserter;
        }

        /// <summary>
        /// Generated pictures have no vertical categories, so the list is always empty.
        /// </summary>
        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return new List<PuCategoryViewModel>();
        }

        /// <summary>
        /// Any exception is logged and turned into false instead of being thrown. This includes the
        /// exception raised when Initialize has not run and the inserter is still null.
        /// </summary>
        public bool TryInsertPicture(PuLibraryItemResource puLibraryItemResource)
        {
            try
            {
                LogHelper.Information("PuFreepikLibraryViewModel.Insert is calling officeInserter", []);
                _officeInserter.InsertFreepikImage(puLibraryItemResource);
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e, "", true);
                return false;
            }
        }

        public static FreepikLibrary GetFreepikImagesFromPrompt(string prompt, FreepikImageSizeCategory freepikImageSize,
            FreepikImageStyleCategory freepikImageStyle, FreepikImageColorCategory freepikImageColor, FreepikImageLightningCategory freepikImageLightning, FreepikImageFramingCategory freepikImageFraming, 
            INotificationManager notificationManager)
        {
            // Because the prompt is trimmed first, an input such as "  ab  " counts as 2
            // characters and is rejected.
            prompt = prompt.Trim();
            if (prompt.Length < 3)
            {
                notificationManager.AddNotification(new ZaltaVan.Model.Notifications.Notification(Translations.NOTIFICATION_TEXT_THE_PROMPT_MUST_BE_AT_LEAST_THREE_CHARACTERS_LONG, Translations.NOTIFICATION_TITLE_THE_PROMPT_MUST_BE_AT_LEAST_THREE_CHARACTERS_LONG, NotificationType.Information, 7), true);
                // Early exits return an empty FreepikLibrary instead of null.
                return new FreepikLibrary();
            }
            // The finally block closes the progress display on every exit from this try: the
            // blank-response return, the null-library return and any exception. The prompt-length
            // exit comes before Show and never opens the display.
            try
            {
                ProgressManager.Show(Translations.GENERATION_IN_PROGRESS);

                var response = GetPuFreepikResponse(prompt, freepikImageSize, freepikImageStyle, freepikImageColor,
                    freepikImageLightning, freepikImageFraming);
                // A null or blank reply is treated as a failed connection, and the message
                // placeholder is filled with a newly generated GUID.
                if (string.IsNullOrWhiteSpace(response))
                {
                    notificationManager.AddNotification(new ZaltaVan.Model.Notifications.Notification(
                        string.Format(
                            Translations
                                .NOTIFICATION_TEXT_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X,
                            Guid.NewGuid().ToString()),
                        Translations
                            .NOTIFICATION_TITLE_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X,
                        NotificationType.Information,
                        7), true);

                    return new FreepikLibrary();
                }


                // The outer response carries the Freepik settings, an optional notification and
                // the library as a nested serialized string, which is deserialized again below.
                var puComfyUiResponse = response.Deserialize<SerializedPuFreepikResponse>();
                // The Freepik settings in the response are written into the shared feature
                // information on the ServerManager singleton.
                bool areFreepikOwnerWebSettingsUpdated =
                    ServerManager.Instance.FeaturesInformation.SetFreepikInformation(puComfyUiResponse.Freepik);

                // A notification from the server is shown only when the manager resolves it to a
                // non-null notification.
                var notification = notificationManager.TryGetNotification(puComfyUiResponse.Notification);
                if (notification != null)
                    notificationManager.AddNotification(notification, true);


                // A reply with no library gives an empty result, but the settings and the
                // notification above have already been applied.
                if (puComfyUiResponse.SerializedLibrary == null)
                    return new FreepikLibrary();

                var serializedLibraryFreepik =
                    puComfyUiResponse.SerializedLibrary.Deserialize<SerializedLibraryFreepik>();
                var puFreepikLibraryViewModel = GetPictures(serializedLibraryFreepik, freepikImageSize,
                    freepikImageStyle, freepikImageColor,
                    freepikImageLightning, freepikImageFraming);


                // Prompt, seed, size, dimensions and guidance scale come from the server's
                // metadata, not from this method's arguments.
                return new FreepikLibrary()
                {
                    Images = puFreepikLibraryViewModel,
                    Prompt = serializedLibraryFreepik.meta.prompt,
                    Seed = serializedLibraryFreepik.meta.seed,
                    Size = serializedLibraryFreepik.meta.image.size,
                    Width = serializedLibraryFreepik.meta.image.width,
                    Height = serializedLibraryFreepik.meta.image.height,
                    GuidanceScale = serializedLibraryFreepik.meta.guidance_scale,
                };
            }
            finally
            {
                ProgressManager.Close();
            }
        }

        private static string GetPuFreepikResponse(string prompt, FreepikImageSizeCategory freepikImageSize,
            FreepikImageStyleCategory freepikImageStyle, FreepikImageColorCategory freepikImageColor, FreepikImageLightningCategory freepikImageLightning, FreepikImageFramingCategory freepikImageFraming)
        {
            // Each chosen category is sent as the description string of its enum value.
            var parameters = new System.Collections.Specialized.NameValueCollection
            {
                ["prompt"] = prompt,
                ["format"] = freepikImageSize.Size.GetDescription(),
                ["style"] = freepikImageStyle.Style.GetDescription(),
                ["friendly_color"] = freepikImageColor.Color.GetDescription(),
                ["friendly_lightning"] = freepikImageLightning.Lightning.GetDescription(),
                ["friendly_framing"] = freepikImageFraming.Framing.GetDescription()
            };



            // Sends the parameters and the user's client context to the configured generation URL
            // and returns the reply as a string.
            return ServerManager.Instance.ContactPuServerAsZip(OfficeGlobals.Instance.GenerateFreepikUrl, parameters, new UserClientContext());
        }
        public static List<PuImageBaseViewModel> GetPictures(SerializedLibraryFreepik serializedLibrary, FreepikImageSizeCategory freepikImageSize,
            FreepikImageStyleCategory freepikImageStyle, FreepikImageColorCategory freepikImageColor, FreepikImageLightningCategory freepikImageLightning, FreepikImageFramingCategory freepikImageFraming)
        {
            List<PuImageBaseViewModel> picturesGenerated = new List<PuImageBaseViewModel>();
            // A null library returns an empty list and leaves the progress text unchanged.
            if (serializedLibrary == null)
            {
                return new List<PuImageBaseViewModel>();
            }
            ProgressManager.Update(Translations.LOADING_AI_PICTURES);

            var newFreepikMetaDatas = new List<FreepikMetaData>();

            // If a base64 string is malformed, Convert.FromBase64String throws FormatException and
            // the loop stops. Images saved before that stay on disk, and because AddContent runs
            // only after the loop, their metadata is not recorded.
            foreach (SerializedImageFreepik serializedImageFreepik in serializedLibrary.data)
            {

                string imagePath = SaveImage(Convert.FromBase64String(serializedImageFreepik.base64));

                // Every image in one reply shares the reply's prompt, width and height and gets
                // its own timestamp. Only the saved file's name is passed, not its full path.
                var freepikMetaData = FreepikMetaDataHelper.GetMetaData(System.IO.Path.GetFileName(imagePath), serializedLibrary.meta.prompt, freepikImageSize, freepikImageStyle, freepikImageColor, freepikImageLightning, freepikImageFraming,
                    serializedLibrary.meta.image.width, serializedLibrary.meta.image.height, DateTime.Now);

                newFreepikMetaDatas.Add(freepikMetaData);
                    
                PuLibraryItemResource libraryResource = new PuLibraryItemResource(string.Empty, "", "", imagePath, "", "", null, new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), null, null, string.Empty);
                picturesGenerated.Add(new FreepikPictureViewModel(new FreepikPicture(imagePath, freepikMetaData.ImageParameters), libraryResource, serializedLibrary.meta.image.width, serializedLibrary.meta.image.height));
            }
            // Metadata for the whole batch is added in a single call after every image has been
            // saved.
            FreepikMetaDataHelper.AddContent(newFreepikMetaDatas);

            return picturesGenerated;
        }
        private static string SaveImage(byte[] imagesBytes)
        {
            LogHelper.Information("SaveImages", []);
            // A new GUID file name keeps files from different batches apart in the shared folder.
            string guid = Helper.GetNewGuid() + ".png";
            var filePath = Path.Combine(OfficeGlobals.Instance.FreepikFolder, guid);
            // Decoding with System.Drawing and then saving re-encodes the bytes as PNG, and it
            // throws if the bytes are not a readable image.
            using (var mStream = new MemoryStream(imagesBytes))
            using (var image = System.Drawing.Image.FromStream(mStream))
            {
                image.Save(filePath, System.Drawing.Imaging.ImageFormat.Png);
            }
            return filePath;
        }


        public static IEnumerable<FreepikPictureViewModel> GetHistoryPictures()
        {
            var freepikPictureViewModels = new List<FreepikPictureViewModel>();

            DirectoryInfo d = new DirectoryInfo(OfficeGlobals.Instance.FreepikFolder);
            var freepikMetaDatas = FreepikMetaDataHelper.GetMetaDataContent();

            // Only .png files are considered. A file with no matching metadata, or with metadata
            // that lacks image parameters, is skipped.
            FileInfo[] files = d.GetFiles("*.png");
            for (var index = 0; index < files.Length; index++)
            {
                var file = files[index];
                // Matching uses exact full-path equality, with a linear search of the metadata for
                // each file.
                var freepikMetaData = freepikMetaDatas.FirstOrDefault(fmd => fmd.FilePath == file.FullName);
                if (freepikMetaData?.ImageParameters == null)
                    continue;

                var imageParameters = freepikMetaData.ImageParameters;
                var libraryResource = new PuLibraryItemResource(string.Empty, "", "", file.FullName, "", "", null, new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), null, null, string.Empty);
                freepikPictureViewModels.Add(new FreepikPictureViewModel(new FreepikPicture(file.FullName, imageParameters), libraryResource, imageParameters.Width, imageParameters.Height));

            }
            // Ordered newest first by GeneratedAt, and the ordering is applied lazily over the
            // built list.
            return freepikPictureViewModels.OrderByDescending(fpvm => fpvm.FreepikPicture.GeneratedAt);
        }

        internal void InsertPicture(FreepikPicture freepikPicture)
        {
            LogHelper.Information("FreepikHistoryPicturesListBoxViewModel.InsertPicture", []);
            var libraryResource = new PuLibraryItemResource(string.Empty, "", "", freepikPicture.FilePath, "", string.Empty, null, new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), null, null, string.Empty);
            // A failure shows up only as a log entry from TryInsertPicture, and nothing is
            // reported to the caller.
            bool res = TryInsertPicture(libraryResource);
        }

        internal void DeletePicture(FreepikPicture freepikPicture)
        {
            // Metadata is removed before the file. File.Delete does not throw if the file is
            // already gone, but it does throw if the file is in use or its folder does not exist.
            FreepikMetaDataHelper.Remove(freepikPicture);
            File.Delete(freepikPicture.FilePath);
        }
    }
}
