/*
 * Prepares the shared company tombstone for insertion into PowerPoint. It downloads the PowerPoint
 * template, the Excel data workbook and an images archive, deletes local tombstone folders and
 * files that the server configuration no longer lists, renders layout and per-element preview
 * images, and inserts filled tombstone slides into the active presentation. Initialize must run
 * first, because it fills the fields that later calls share: the modification date string built
 * into every preview file name and into the stored default layout, the metadata file path, the
 * images archive extension, and the cached preview sizes and tombstone counts per layout slide.
 * RefreshTombstones then builds the layout list and generates previews for the filtered elements,
 * InsertTombstones writes slides, and CleanTombstonesImages deletes preview files that are no
 * longer expected. Whenever the cached counts or sizes change, the whole metadata file is
 * rewritten.
 */
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Files;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Download;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Managers;
using SydaRel.Model.Enums;
using SydaRel.Model.Tombstones;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Library.Tombstones;
using SydaRel.ViewModels.Tombstones;
using PuCommon.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Images;
using PuCommon.Model.Notifications;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Filters;
using Color = System.Drawing.Color;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Images;


namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// Holds per-tombstone state between calls, so one instance should serve one initialized
    /// tombstone. The preview cache, slide counts and date string set by Initialize are read by
    /// every later public method.
    /// </summary>
    internal class TombstonesHelper : Interfaces.ITombstonesHelper
    {
        /// <summary>
        /// Pixel bounds for the small preview export. The big preview derives its bounds from
        /// these: a maximum width of 96 * 5 = 480, a minimum width of 96 * 2 = 192 and a maximum
        /// height of 132 * 2 = 264.
        /// </summary>
        private const int MAX_IMAGE_WIDTH = 240;
        private const int MIN_IMAGE_WIDTH = 96;
        private const int MAX_IMAGE_HEIGHT = 132;
        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        /// <summary>
        /// Passed unchanged to the layout updater on every shape update and insertion, so whatever
        /// the updater stores in it persists for the life of this helper.
        /// </summary>
        private readonly Dictionary<string, PuImageData> _initData = new Dictionary<string, PuImageData>();
        /// <summary>
        /// Positive-only cache of preview paths already seen on disk, filled by PreviewExists.
        /// </summary>
        private readonly HashSet<string> _existingPreviews = new HashSet<string>();
        /// <summary>
        /// Cached preview sizes keyed by the small preview path. It is loaded from the metadata
        /// file and written back by SerializeTombstonesMetadata.
        /// </summary>
        private Dictionary<string, Tombstones.TombstoneMetadata> _tombstonePreviewsDictionary = new Dictionary<string, Tombstones.TombstoneMetadata>();
        /// <summary>
        /// Tombstone shape count per 1-based layout slide index. The layout updater also receives
        /// this dictionary in Open, so it can change during RefreshTombstones and InsertTombstones.
        /// </summary>
        private Dictionary<int, int> _tombstonesCountPerSlide = new Dictionary<int, int>();
        /// <summary>
        /// Embedded in every preview and layout image name and in the stored default layout, so a
        /// new server modification date yields new names and leaves the older files for
        /// CleanTombstonesImages to delete.
        /// </summary>
        private string _modificationDateStr;
        private string _metadataFilePath;
        private string _imagesArchiveExtension;
        /// <summary>
        /// False when the metadata file was missing or did not record an archive extension.
        /// InitializeTombstonesSettings then rewrites the metadata so that the extension gets
        /// stored.
        /// </summary>
        private bool _archiveExtensionPresentInMetadata;


        public TombstonesHelper(IUserSettingsManagerPpt userSettingsPpt)
        {
            _userSettingsPpt = userSettingsPpt;
        }

        public PuSharedTombstone InitializeCompanyTombstones(IDownloadFilesHelper downloadFilesHelper)
        {
            // The finally block runs the folder cleanup after every call, including the early
            // returns and any exception thrown while downloading.
            try
            {
                // Only the first shared tombstone is handled: both branches inside the loop
                // return, so a second entry is never reached. The loop body runs only when the
                // list has at least one entry.
                foreach (var tombstone in ServerManager.Instance.SharedTombstones)
                {
                    CreateTombstoneFolderIfNeeded(tombstone);
                    // Downloading returns false when either the Excel or the PowerPoint file is
                    // still absent afterwards. A missing images archive alone does not make it
                    // fail.
                    if (!DownloadTombstone(tombstone, downloadFilesHelper))
                    {
                        NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_AN_ISSUE_PREVENTED_ZALTAVAN_TO_DOWNLOAD_THE_SELECTED_TOMBSTONE_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                            Translations.NOTIFICATION_TITLE_AN_ISSUE_PREVENTED_ZALTAVAN_TO_DOWNLOAD_THE_SELECTED_TOMBSTONE_PLEASE_CONTACT_YOUR_ADMINISTRATOR, NotificationType.Error));

                        return null;
                    }

                    return tombstone;
                }

                // Reached only when SharedTombstones is empty.
                NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_THERE_ARE_NO_TOMBSTONES_CONFIGURED_FOR_THIS_MACHINE,
                    Translations.NOTIFICATION_TITLE_THERE_ARE_NO_TOMBSTONES_CONFIGURED_FOR_THIS_MACHINE, NotificationType.Error));

                return null;
            }
            finally
            {
                TryCleanUnusedCompanyTombstones();
            }
        }

        /// <summary>
        /// Deletes local tombstone content that no downloaded shared tombstone refers to. The
        /// folder layout is TombstonesFolder/company/team/type/files. Any exception is logged and
        /// swallowed, so a cleanup failure never reaches the caller.
        /// </summary>
        private static void TryCleanUnusedCompanyTombstones()
        {
            try
            {
                // With neither kind of shared library configured, nothing is deleted, not even
                // folders of companies that are no longer listed.
                if (!ServerManager.Instance.HasSharedTombstonesLibraries && !ServerManager.Instance.HasSharedLibraries)
                {
                    return;
                }

                var companies = new List<string>();
                var teams = new List<string>();
                var existingTombstones = new List<string>();

                foreach (var tombstone in ServerManager.Instance.SharedTombstones)
                {
                    // Tombstones with neither a PPT file nor an Excel file on disk contribute
                    // nothing, so their company and team folders become candidates for deletion.
                    if (!tombstone.PptTombstone.FileExist && !tombstone.ExcelTombstone.FileExist)
                    {
                        continue;
                    }

                    var companyName = tombstone.PptTombstone.CompanyName;
                    if (!companies.Contains(companyName))
                    {
                        companies.Add(companyName);
                    }

                    // The team name is taken from the PPT entry even when only the Excel file
                    // exists. Team names are gathered into one flat list across all companies, so
                    // a team folder survives under any company whose team has the same name.
                    var teamName = tombstone.PptTombstone.TeamName;
                    if (!teams.Contains(teamName))
                    {
                        teams.Add(teamName);
                    }

                    // Only files that exist are recorded. A listed tombstone whose file is missing
                    // locally therefore leaves no protected path behind.
                    if (tombstone.PptTombstone.FileExist)
                    {
                        existingTombstones.Add(tombstone.PptTombstone.LocalPath);
                    }

                    if (tombstone.ExcelTombstone.FileExist)
                    {
                        existingTombstones.Add(tombstone.ExcelTombstone.LocalPath);
                    }

                    if (tombstone.ImagesTombstone.FileExist)
                    {
                        existingTombstones.Add(tombstone.ImagesTombstone.LocalPath);
                    }
                }

                foreach (var companyFolder in Directory.GetDirectories(OfficeGlobals.Instance.TombstonesFolder))
                {
                    var companyName = new DirectoryInfo(companyFolder).Name;
                    // The user's own tombstone folder sits beside the company folders and must
                    // never be removed.
                    if (companyName == "My tombstones")
                    {
                        continue;
                    }

                    if (!companies.Contains(companyName))
                    {
                        DirectoryHelper.Delete(companyFolder, true);
                        continue;
                    }

                    foreach (var teamFolder in Directory.GetDirectories(companyFolder))
                    {
                        var teamName = new DirectoryInfo(teamFolder).Name;
                        if (!teams.Contains(teamName))
                        {
                            DirectoryHelper.Delete(teamFolder, true);
                            continue;
                        }

                        foreach (var tombstoneTypeFolder in Directory.GetDirectories(teamFolder))
                        {
                            var tombstoneTypeName = new DirectoryInfo(tombstoneTypeFolder).Name;
                            // These subfolders belong to the team's image, preview and cache
                            // content and are kept whatever they contain.
                            if (tombstoneTypeName == "Images" || tombstoneTypeName == "Previews" || tombstoneTypeName == ".cache")
                            {
                                continue;
                            }

                            // Any other folder name at this level is unknown and is deleted
                            // recursively.
                            if (tombstoneTypeName != "PPT" && tombstoneTypeName != "Excel")
                            {
                                DirectoryHelper.Delete(tombstoneTypeFolder, true);
                                continue;
                            }

                            foreach (var tombstoneFile in Directory.GetFiles(tombstoneTypeFolder))
                            {
                                // Exact string comparison against the LocalPath values collected
                                // above, so a differently cased or formatted path for the same
                                // file counts as unused.
                                if (!existingTombstones.Contains(tombstoneFile))
                                {
                                    FileHelper.Delete(tombstoneFile);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Creates every local folder that the downloads and preview exports write to.
        /// Directory.CreateDirectory does nothing when the folder already exists.
        /// </summary>
        private void CreateTombstoneFolderIfNeeded(PuSharedTombstone tombstone)
        {
            Directory.CreateDirectory(tombstone.ExcelTombstone.LocalFolder);
            Directory.CreateDirectory(tombstone.PptTombstone.LocalFolder);
            Directory.CreateDirectory(tombstone.PptTombstone.TombstonesImageFolder);
            Directory.CreateDirectory(tombstone.PptTombstone.TombstonesPreviewsFolder);
        }

        private static bool DownloadTombstone(PuSharedTombstone tombstone, IDownloadFilesHelper downloadFilesHelper)
        {
            // The bool result is not used here. Success is judged by whether both required files
            // exist on disk afterwards.
            DownloadFilesIfNeeded(tombstone, downloadFilesHelper);
            if (!File.Exists(tombstone.ExcelTombstone.LocalPath) || !File.Exists(tombstone.PptTombstone.LocalPath))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Queues only the files missing locally and hands them to one DownloadFiles call. The
        /// method returns true once that call completes without throwing, whether or not every file
        /// was actually downloaded, and false only when an exception is logged.
        /// </summary>
        public static bool DownloadFilesIfNeeded(PuSharedTombstone tombstone, IDownloadFilesHelper downloadFilesHelper)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(downloadFilesHelper, nameof(downloadFilesHelper)));
            try
            {
                var downloadableFiles = new List<IDownloadableFile>();
                if (!tombstone.ExcelTombstone.FileExist)
                {
                    downloadableFiles.Add(DownloadFileViewModelFactory.Create(new PuLibraryFile(tombstone.ExcelTombstone, Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_TOMBSTONES, String.Format(Translations.X_EXCEL, tombstone.ExcelTombstone.Name))));
                }

                if (!tombstone.PptTombstone.FileExist)
                {
                    downloadableFiles.Add(DownloadFileViewModelFactory.Create(new PuLibraryFile(tombstone.PptTombstone, Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_TOMBSTONES, String.Format(Translations.X_POWERPOINT, tombstone.PptTombstone.Name))));
                }

                BaseDownloadFile tombstoneDownloadFile = null;
                // Loads the archive extension recorded in the metadata before
                // ImagesTombstone.FileExist is read below. A null extension becomes an empty
                // string.
                if (LibraryTombstonesMetadataHelper.TryCreateInformationFromMetadataFile(tombstone.PptTombstone.TombstonesMetadataFilePath, tombstone.PptTombstone.ModificationDate, out var tombstoneInformation))
                {
                    tombstone.ImagesTombstone.FileExtension = tombstoneInformation.ImagesArchiveExtension ?? string.Empty;
                }

                if (!tombstone.ImagesTombstone.FileExist)
                {
                    tombstoneDownloadFile = new BaseDownloadFile(tombstone.ImagesTombstone.Name, String.Format(Translations.X_IMAGES, tombstone.ImagesTombstone.Name), tombstone.ImagesTombstone.FileExtension, tombstone.ImagesTombstone.ServerPath, tombstone.ImagesTombstone.LocalFolder, string.Empty, Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_TOMBSTONES);
                    downloadableFiles.Add(DownloadFileViewModelFactory.Create(tombstoneDownloadFile));
                    // Flags the archive for extraction, which DownloadTombstoneImages performs
                    // later.
                    tombstone.ImagesTombstone.ShouldUnZip = true;
                }

                downloadFilesHelper.DownloadFiles(downloadableFiles, false, true, DownloadContext.UploadSearch, true, (downloadFilesView) =>
                {
                    // The callback does work only when an images archive was queued in this call.
                    if (downloadFilesView == null || tombstoneDownloadFile == null)
                    {
                        return;
                    }

                    // The images archive is matched by server path, and the extension of the file
                    // actually received replaces the one guessed from the metadata.
                    var tombstoneFileDownload = downloadFilesView.SuccessfullyDownloadedFiles.FirstOrDefault(d => d.ServerPath == tombstone.ImagesTombstone.ServerPath);
                    if (tombstoneFileDownload != null)
                    {
                        tombstone.ImagesTombstone.FileExtension = tombstoneFileDownload.FileExtension;
                    }
                });
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Falls back to default settings when no company tombstone could be prepared. Otherwise it
        /// stores the tombstone's date string, metadata path and archive extension in fields. These
        /// must be set before InitializeInformationFromTombstonesMetadata, which reads
        /// _metadataFilePath, and before any preview path is built.
        /// </summary>
        public TombstonesSettings Initialize(IDownloadFilesHelper downloadFilesHelper)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(downloadFilesHelper, nameof(downloadFilesHelper)));

            var companyTombstone = InitializeCompanyTombstones(downloadFilesHelper);
            if (companyTombstone == null)
            {
                return new DefaultTombstonesSettings(_userSettingsPpt);
            }

            _modificationDateStr = companyTombstone.PptTombstone.ModificationDateString;
            _metadataFilePath = companyTombstone.PptTombstone.TombstonesMetadataFilePath;
            _imagesArchiveExtension = companyTombstone.ImagesTombstone.FileExtension;
            // The newest of the server date and the two local write times is passed to the
            // metadata loader, so a locally rewritten PPT or Excel file can cause the cached
            // metadata to be rejected.
            var tombstonesModificationDate = GetTombstonesMostRecentDate(companyTombstone.PptTombstone, companyTombstone.ExcelTombstone);
            InitializeInformationFromTombstonesMetadata(tombstonesModificationDate, companyTombstone.PptTombstone.TombstonesPreviewsFolder);

            // Open XML workbooks and older binary workbooks are read by different providers. Both
            // return the headers that carry each element's column values.
            var headers = OfficeOpenXmlFilesHelper.IsExcelFile(companyTombstone.ExcelTombstone.LocalPath)
                ? Tombstones.TombstonesDataProvider.GetTombstonesData(companyTombstone.ExcelTombstone.LocalPath)
                : Tombstones.TombstonesDataProvider.GetTombstonesDataLegacy(companyTombstone.ExcelTombstone.LocalPath);
            return new TombstonesSettings(companyTombstone, headers, _userSettingsPpt);
        }

        /// <summary>
        /// Returns the latest of three timestamps: the PPT entry's ModificationDate and the
        /// LastWriteTimeUtc of each local file that exists. For example, a server date of 10:00 and
        /// an Excel file written at 11:00 yield 11:00. Files that do not exist are ignored.
        /// </summary>
        private DateTime GetTombstonesMostRecentDate(PuSharedPptTombstone pptTombstone, PuSharedExcelTombstone excelTombstone)
        {
            var tombstonesModificationDate = pptTombstone.ModificationDate;
            if (pptTombstone.FileExist)
            {
                var pptModificationDate = new FileInfo(pptTombstone.LocalPath).LastWriteTimeUtc;
                if (pptModificationDate > tombstonesModificationDate)
                {
                    tombstonesModificationDate = pptModificationDate;
                }
            }

            if (excelTombstone.FileExist)
            {
                var excelModificationDate = new FileInfo(excelTombstone.LocalPath).LastWriteTimeUtc;
                if (excelModificationDate > tombstonesModificationDate)
                {
                    tombstonesModificationDate = excelModificationDate;
                }
            }

            return tombstonesModificationDate;
        }

        private void InitializeInformationFromTombstonesMetadata(DateTime pptTombstoneModificationDate, string previewPath)
        {
            // When the metadata cannot be used for this date, every cache is reset and the
            // previews folder is emptied, so all layout and element previews are regenerated with
            // fresh sizes.
            if (!LibraryTombstonesMetadataHelper.TryCreateInformationFromMetadataFile(_metadataFilePath, pptTombstoneModificationDate, out var information))
            {
                _tombstonePreviewsDictionary = new Dictionary<string, Tombstones.TombstoneMetadata>();
                _tombstonesCountPerSlide = new Dictionary<int, int>();
                _archiveExtensionPresentInMetadata = false;
                DirectoryHelper.EmptyFolder(previewPath);
                return;
            }

            _tombstonePreviewsDictionary = information.TombstonesMetadataDictionary;
            _tombstonesCountPerSlide = information.TombstonesCountPerLayoutSlide;
            // Only a non-null extension counts as recorded, even if it is an empty string.
            _archiveExtensionPresentInMetadata = information.ImagesArchiveExtension != null;
        }

        private void SerializeTombstonesMetadata()
        {
            // Rewrites the whole file from the current in-memory caches and the archive extension
            // that Initialize stored.
            LibraryTombstonesMetadataHelper.CreateMetadataFile(_metadataFilePath, _tombstonePreviewsDictionary, _tombstonesCountPerSlide, _imagesArchiveExtension);
        }

        /// <summary>
        /// Rebuilds the set of every preview path the current layouts and elements should use: one
        /// layout image per layout, plus a small and a big image per element per layout. Every
        /// other file in the previews folder is deleted. Because GetImagePath falls back to a
        /// random name when there is no IdHeader column, in that case element previews never match
        /// the expected set and are deleted.
        /// </summary>
        public void CleanTombstonesImages(TombstonesSettings tombstonesSettings, List<TombstoneLayoutViewModel> layouts)
        {
            if (tombstonesSettings == null)
            {
                return;
            }

            var tombstonesPreviewsFolder = tombstonesSettings.SharedTombstone.PptTombstone.TombstonesPreviewsFolder;
            var existingImagePaths = new HashSet<string>();
            foreach (var layout in layouts)
            {
                existingImagePaths.Add(GetLayoutImagePath(tombstonesPreviewsFolder, layout.SlideIndex));
                for (var index = 0; index < tombstonesSettings.ElementsCount; index++)
                {
                    var (imagePath, bigImagePath) = GetImagePath(tombstonesSettings, layout, index, tombstonesPreviewsFolder);
                    existingImagePaths.Add(imagePath);
                    existingImagePaths.Add(bigImagePath);
                }
            }

            foreach (var filePath in Directory.GetFiles(tombstonesPreviewsFolder))
            {
                if (!existingImagePaths.Contains(filePath))
                {
                    FileHelper.Delete(filePath);
                }
            }
        }

        private static Interfaces.ITombstoneLayoutUpdater CreateLayoutUpdater(string pptTombstonePath)
        {
            // PowerPoint Open XML files are edited through the Open XML updater. Any other file
            // falls back to the compound binary updater.
            return OfficeOpenXmlFilesHelper.IsPowerPointFile(pptTombstonePath)
                ? new Tombstones.OpenXmlTombstoneLayoutUpdater()
                : new Tombstones.CompoundFileBinaryTombstoneLayoutUpdater();
        }

        /// <summary>
        /// True for templates that are not PowerPoint Open XML files, that is, whenever the
        /// compound binary updater would be used.
        /// </summary>
        public static bool PresentationMustBeSavedBeforeInsertion(TombstonesSettings tombstonesSettings)
        {
            return !OfficeOpenXmlFilesHelper.IsPowerPointFile(tombstonesSettings.SharedTombstone.PptTombstone.LocalPath);
        }

        /// <summary>
        /// Opens the template with the shared slide-count cache, builds the layout list if it is
        /// empty, and then renders and returns previews for the chosen layout. The updater is
        /// disposed when the method returns. Null means the file could not be opened or no layout
        /// was found; both cases have already been reported to the user.
        /// </summary>
        public List<PuImageBaseViewModel> RefreshTombstones(Dictionary<string, int> dictDataLinks, TombstonesSettings tombstonesSettings, TombstoneLayoutViewModel tombstoneLayout, bool onlyRefresh, EventHandler<PuCheckBoxImageViewModel> tombstonesSelectionChanged, List<int> filteredElements)
        {
            ProgressManager.Update(Translations.GENERATING_TOMBSTONE_PREVIEWS);
            var pptTombstonePath = tombstonesSettings.SharedTombstone.PptTombstone.LocalPath;
            using (var pptTombstone = CreateLayoutUpdater(pptTombstonePath))
            {
                if (pptTombstone.Open(pptTombstonePath, _tombstonesCountPerSlide) == false)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_TOMBSTONES_POWERPOINT_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                        Translations.NOTIFICATION_TITLE_TOMBSTONES_POWERPOINT_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR, NotificationType.Error));
                    return null;
                }

                tombstoneLayout = InitializeTombstonesSettings(pptTombstone, tombstoneLayout, tombstonesSettings, filteredElements);
                if (tombstoneLayout == null)
                {
                    return null;
                }

                return InitializeTombstones(pptTombstone, dictDataLinks, tombstonesSettings, tombstoneLayout, onlyRefresh, tombstonesSelectionChanged, filteredElements);
            }
        }

        private TombstoneLayoutViewModel InitializeTombstonesSettings(Interfaces.ITombstoneLayoutUpdater layoutUpdater, TombstoneLayoutViewModel tombstoneLayout, TombstonesSettings tombstonesSettings, List<int> filteredElements)
        {
            // Layouts are built only once per settings object. Later calls keep the caller's
            // chosen layout instead of selecting the default again.
            if (tombstonesSettings.Layouts.Count > 0)
            {
                return tombstoneLayout;
            }
            var tombstonesPreviewsFolder = tombstonesSettings.SharedTombstone.PptTombstone.TombstonesPreviewsFolder;
            // Layout indexes are 1-based slide positions. They also advance past slides without
            // tombstones, so an index always matches the slide's position in the template.
            var layoutSlideIndex = 1;
            // Starts as true when the metadata lacked an archive extension, so the rewritten file
            // records it even if no slide count changed.
            var needSerialization = !_archiveExtensionPresentInMetadata;

            while (layoutUpdater.NextSlide())
            {
                var layoutImagePath = GetLayoutImagePath(tombstonesPreviewsFolder, layoutSlideIndex);
                var currentSlideTombstonesCount = layoutUpdater.GetTombstonesCountInCurrentSlide();
                if (currentSlideTombstonesCount == 0)
                {
                    layoutSlideIndex++;
                    continue;
                }

                // A slide is rendered only when its layout image for the current date string is
                // missing. When the image exists, the cached count is not compared, and only the
                // live count goes into the layout view model.
                if (!File.Exists(layoutImagePath))
                {
                    if (!_tombstonesCountPerSlide.TryGetValue(layoutSlideIndex, out var tombstoneCount) || tombstoneCount != currentSlideTombstonesCount)
                    {
                        _tombstonesCountPerSlide[layoutSlideIndex] = currentSlideTombstonesCount;
                        needSerialization = true;
                    }

                    // Fills every tombstone shape on the slide with sample data, cycling through
                    // the filtered elements. For example, 5 shapes and filtered elements [7, 9]
                    // give shapes 0 to 4 the elements 7, 9, 7, 9, 7. With no filtered elements,
                    // the slide is exported unfilled.
                    if (filteredElements.Count >= 1)
                    {
                        for (int i = 0; i < currentSlideTombstonesCount; i++)
                        {
                            int index = i % filteredElements.Count;
                            var filteredElementIndex = filteredElements[index];
                            foreach (var header in tombstonesSettings.Headers.Values)
                            {
                                var filterValue = header.Data[filteredElementIndex];
                                layoutUpdater.UpdateShapeForLayouts(header, filterValue.DisplayValue, tombstonesSettings, i);
                            }
                        }
                    }
                    layoutUpdater.ExportCurrentLayoutSlideToImage(layoutImagePath);
                }
                tombstonesSettings.Layouts.Add(new TombstoneLayoutViewModel(layoutSlideIndex, currentSlideTombstonesCount, layoutImagePath, this));
                layoutSlideIndex++;
            }
            if (needSerialization)
            {
                SerializeTombstonesMetadata();
            }

            if (tombstonesSettings.Layouts.Count == 0)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_NO_TOMBSTONE_LAYOUT_COULD_BE_FOUND_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                    Translations.NOTIFICATION_TITLE_NO_TOMBSTONE_LAYOUT_COULD_BE_FOUND_PLEASE_CONTACT_YOUR_ADMINISTRATOR, NotificationType.Error));
                return null;
            }

            // The stored default is used only if one of the found layouts has that slide index.
            // Otherwise the stored setting is cleared and the first layout is returned.
            var defaultLayoutSlideIndex = GetDefaultLayoutSlideIndex(tombstonesSettings.Layouts);
            var defaultTombstoneLayoutViewModel = tombstonesSettings.Layouts.FirstOrDefault(d => d.SlideIndex == defaultLayoutSlideIndex);
            if (defaultTombstoneLayoutViewModel != null)
            {
                return defaultTombstoneLayoutViewModel;
            }

            InitializeDefaultLayoutSlideIndex(tombstonesSettings.Layouts);
            return tombstonesSettings.Layouts.FirstOrDefault();
        }

        /// <summary>
        /// Extracts the images archive if it was just downloaded, then queues each image value that
        /// is not yet found under the images folder. Results reported as NotFound or Skipped are
        /// recorded in tombstoneErrors, keyed by server path, so a path seen again overwrites its
        /// earlier entry.
        /// </summary>
        public void DownloadTombstoneImages(TombstonesSettings tombstonesSettings, Dictionary<string, Tombstones.TombstoneError> tombstoneErrors, IDownloadFilesHelper downloadFilesHelper)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(downloadFilesHelper, nameof(downloadFilesHelper)));
            if (tombstonesSettings.SharedTombstone.ImagesTombstone.FileExist && tombstonesSettings.SharedTombstone.ImagesTombstone.ShouldUnZip)
            {
                DecompressImages(tombstonesSettings.SharedTombstone.ImagesTombstone);
            }

            var downloadableFiles = new List<IDownloadableFile>();
            var tombstoneImagesFolder = tombstonesSettings.SharedTombstone.PptTombstone.TombstonesImageFolder;
            for (var i = 0; i < tombstonesSettings.ElementsCount; i++)
            {
                // Loops every element and every image column, so an image referenced by several
                // elements is checked each time. The existence check is by file name alone,
                // anywhere that FileSystemSearchHelper searches under the images folder.
                foreach (var imageHeader in tombstonesSettings.Headers.Values.OfType<ImageHeader>())
                {
                    var filterValue = imageHeader.Data[i];
                    try
                    {
                        var fileName = Path.GetFileName(filterValue.Value);
                        var name = Path.GetFileNameWithoutExtension(filterValue.Value);
                        var extension = Path.GetExtension(filterValue.Value);
                        if (FileSystemSearchHelper.TryGetFileInAllDirectories(tombstoneImagesFolder, fileName, out _))
                        {
                            continue;
                        }

                        if (string.IsNullOrWhiteSpace(filterValue.Value))
                        {
                            continue;
                        }

                        downloadableFiles.Add(DownloadFileViewModelFactory.Create(new BaseDownloadFile(name, name, extension, filterValue.Value, tombstoneImagesFolder, string.Empty, Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_TOMBSTONES)));
                    }
                    catch (Exception e)
                    {
                        LogHelper.Error(e);
                        NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WITH_THE_FOLLOWING_IMAGE_X, filterValue.DisplayValue),
                            Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WITH_THE_FOLLOWING_IMAGE_X, NotificationType.Error));
                    }
                }
            }

            downloadFilesHelper.DownloadFiles(downloadableFiles, false, true, true, Translations.TOMBSTONES_IMAGES, DownloadContext.WebDav, true);
            // The results are read from the helper's shared dictionary under the WebDav context
            // that the DownloadFiles call above used.
            var downloadResult = downloadFilesHelper.DownloadsDictionary[DownloadContext.WebDav];
            if (downloadResult.TryGetValue(DownloadDetail.NotFound, out var downloadMultiFiles))
            {
                foreach (var file in downloadMultiFiles)
                {
                    tombstoneErrors[file.ServerPath] = new Tombstones.TombstoneError(file.ServerPath, TombstoneErrorType.MultiServerImageDownload);
                }
            }

            if (downloadResult.TryGetValue(DownloadDetail.Skipped, out var downloadFailedFiles))
            {
                foreach (var file in downloadFailedFiles)
                {
                    tombstoneErrors[file.ServerPath] = new Tombstones.TombstoneError(file.ServerPath, TombstoneErrorType.ImageDownload);
                }
            }
        }

        private void DecompressImages(ZaltaVan.Model.SharedLibraries.PuSharedImagesTombstone imagesTombstone)
        {
            // Extracts the archive into its own local folder. A failure is only logged, so the
            // images are then downloaded one by one by the loop in DownloadTombstoneImages.
            try
            {
                new SharpCompressDecompressor()
                    .Decompress(imagesTombstone.LocalPath, imagesTombstone.LocalFolder);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Counts elements, in index order, whose small preview already exists for this layout, and
        /// returns true as soon as the count reaches MaxPreviewToGenerate. It returns false when
        /// there are fewer existing previews than that, including when there are no elements.
        /// </summary>
        private bool HasEnoughImages(TombstonesSettings tombstonesSettings, TombstoneLayoutViewModel tombstoneLayout, string tombstonePreviewsFolder)
        {
            var nbImagesFound = 0;
            for (var index = 0; index < tombstonesSettings.ElementsCount; index++)
            {
                var (imagePath, _) = GetImagePath(tombstonesSettings, tombstoneLayout, index, tombstonePreviewsFolder);

                if (PreviewExists(imagePath))
                {
                    nbImagesFound++;
                }

                if (nbImagesFound >= tombstonesSettings.MaxPreviewToGenerate)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false, touching nothing, when both the small and the big preview exist.
        /// Otherwise it writes every column value of the element into the current slide's shapes
        /// and exports the tombstone at both sizes, overwriting any single preview that already
        /// exists.
        /// </summary>
        private bool GeneratePreviewImageIfNeeded(string imagePath, string bigImagePath, Interfaces.ITombstoneLayoutUpdater layoutUpdater, TombstonesSettings tombstonesSettings, TombstoneLayoutViewModel tombstoneLayout, int index)
        {
            if (PreviewExists(imagePath) && PreviewExists(bigImagePath))
            {
                return false;
            }

            foreach (var header in tombstonesSettings.Headers.Values)
            {
                var filterValue = header.Data[index];
                layoutUpdater.UpdateShape(header, tombstoneLayout.SlideIndex, filterValue.DisplayValue, tombstonesSettings, _initData, false);
            }

            layoutUpdater.ExportCurrentSlideTombstoneShapeToImage(imagePath, MAX_IMAGE_WIDTH, MIN_IMAGE_WIDTH, MAX_IMAGE_HEIGHT);
            layoutUpdater.ExportCurrentSlideTombstoneShapeToImage(bigImagePath, MIN_IMAGE_WIDTH * 5, MIN_IMAGE_WIDTH * 2, MAX_IMAGE_HEIGHT * 2);
            return true;
        }

        private static void UpdateProgressBar(int nbImagesToGenerate, int maxImagesToGenerate)
        {
            // Updates the progress text only every tenth image, and never when there is no target.
            // For example, image 20 of 50 shows (20 * 100) / 50 = 40 percent.
            if (maxImagesToGenerate <= 0 || nbImagesToGenerate % 10 != 0)
            {
                return;
            }

            var completionPercentage = (int)((nbImagesToGenerate * 100f) / maxImagesToGenerate);
            ProgressManager.Update(string.Format(Translations.GENERATING_TOMBSTONE_PREVIEWS_X, completionPercentage.ToString()));
        }

        /// <summary>
        /// Walks the filtered elements in order, generating any missing previews and building one
        /// view model per element until the preview limit is reached. It records in dictDataLinks
        /// which element each preview path belongs to, and it rewrites the metadata once at the end
        /// if any cached size was added or removed.
        /// </summary>
        private List<PuImageBaseViewModel> InitializeTombstones(Interfaces.ITombstoneLayoutUpdater layoutUpdater, Dictionary<string, int> dictDataLinks, TombstonesSettings tombstonesSettings, TombstoneLayoutViewModel tombstoneLayout, bool onlyRefresh, EventHandler<PuCheckBoxImageViewModel> tombstonesSelectionChanged, List<int> filteredElements)
        {
            var tombstonesPreviewsFolder = tombstonesSettings.SharedTombstone.PptTombstone.TombstonesPreviewsFolder;
            if (onlyRefresh)
            {
                // Refresh-only mode holds only when enough previews already exist. Without them it
                // falls back to a full generation pass.
                onlyRefresh = HasEnoughImages(tombstonesSettings, tombstoneLayout, tombstonesPreviewsFolder);
            }
            var images = new List<PuImageBaseViewModel>(filteredElements.Count);
            var slideIndex = tombstoneLayout.SlideIndex;
            layoutUpdater.GoToSlide(slideIndex);
            var metadataChanged = false;
            // The progress target is zero in refresh-only mode, which turns progress updates off.
            var thresholdImagesToGenerate = onlyRefresh ? 0 : Math.Min(filteredElements.Count, tombstonesSettings.MaxPreviewToGenerate);
            var imageIndex = 0;
            // Counts from 1 and rises only when a preview is actually generated, so existing
            // previews do not use up the limit. For example, with a limit of 3, generating A and B
            // raises the counter to 3, and the loop stops right after the next element C has been
            // added, whether C was generated or not.
            var currentImageIndex = 1;
            while (imageIndex < filteredElements.Count)
            {
                var tombstoneIndex = filteredElements[imageIndex];
                UpdateProgressBar(currentImageIndex, thresholdImagesToGenerate);
                var (imagePath, bigImagePath) = GetImagePath(tombstonesSettings, tombstoneLayout, tombstoneIndex, tombstonesPreviewsFolder);
                var imageMustBeRegenerated = GeneratePreviewImageIfNeeded(imagePath, bigImagePath, layoutUpdater, tombstonesSettings, tombstoneLayout, tombstoneIndex);
                if (imageMustBeRegenerated)
                {
                    // A regenerated image may differ in size, so its cached size entry is dropped
                    // and is read from the new files below.
                    if (_tombstonePreviewsDictionary.ContainsKey(imagePath))
                    {
                        _tombstonePreviewsDictionary.Remove(imagePath);
                        metadataChanged = true;
                    }

                    // In refresh-only mode, a newly generated preview is written to disk but not
                    // shown, and it does not count toward the limit.
                    if (onlyRefresh)
                    {
                        imageIndex++;
                        continue;
                    }
                }
                var (puImage, imageSize, secondImageSize) = GetPuImageFromImageFilePath(imagePath, bigImagePath, out var imageMetadataChanged);
                metadataChanged |= imageMetadataChanged;

                images.Add(CreateImageViewModel(puImage, imageSize, secondImageSize, tombstonesSelectionChanged, _userSettingsPpt.TombstonesMultiInsertion));
                dictDataLinks[imagePath] = tombstoneIndex;

                // The check runs after the image has been added, so the element that reaches the
                // limit is still included.
                if (currentImageIndex >= tombstonesSettings.MaxPreviewToGenerate)
                {
                    break;
                }

                if (imageMustBeRegenerated)
                {
                    currentImageIndex++;
                }

                imageIndex++;
            }

            if (metadataChanged)
            {
                SerializeTombstonesMetadata();
            }

            return images;
        }

        /// <summary>
        /// With multi-insertion enabled, a checkbox view model is returned that carries both sizes
        /// and the selection handler. Otherwise a plain view model with only the small size is
        /// returned.
        /// </summary>
        private static PuImageBaseViewModel CreateImageViewModel(PuImageFromFilePath puImage, PuSize imageSize, PuSize secondImageSize, EventHandler<PuCheckBoxImageViewModel> tombstonesSelectionChanged, bool multiInsertionEnabled)
        {
            if (!multiInsertionEnabled)
            {
                return new PuImageViewModel(puImage, (int)imageSize.Width, (int)imageSize.Height);
            }
            return
                new PuCheckBoxImageViewModel(puImage, (int)imageSize.Width, (int)imageSize.Height,
                    (int)secondImageSize.Width, (int)secondImageSize.Height, tombstonesSelectionChanged);
        }

        /// <summary>
        /// Returns the cached sizes for the small preview path. On a cache miss it reads the pixel
        /// sizes of both files, builds sizes based on the fixed widths 240 and 480 with the files'
        /// actual heights, stores them, and sets metadataChanged so that the caller rewrites the
        /// metadata file.
        /// </summary>
        private (PuImageFromFilePath, PuSize imageSize, PuSize secondImageSizeovermode) GetPuImageFromImageFilePath(string imageFilePath, string bigImageFilePath, out bool metadataChanged)
        {
            metadataChanged = false;
            if (!_tombstonePreviewsDictionary.TryGetValue(imageFilePath, out var cachedMetadata))
            {
                ImageParser.GetImageSizeFromFile(imageFilePath, out var width, out var height);
                ImageParser.GetImageSizeFromFile(bigImageFilePath, out var secondWidth, out var secondHeight);
                var imageSize = new PuSize(MAX_IMAGE_WIDTH, height);
                imageSize.SetPreviewSize(width, height);
                var secondImageSize = new PuSize(MIN_IMAGE_WIDTH * 5, secondHeight);
                secondImageSize.SetPreviewSize(secondWidth, secondHeight);

                cachedMetadata = new Tombstones.TombstoneMetadata
                {
                    TombstonePreviewImagePath = imageFilePath,
                    TombstonePreviewSize = imageSize,
                    TombstoneSecondPreviewSize = secondImageSize,
                };
                metadataChanged = true;
                _tombstonePreviewsDictionary.Add(imageFilePath, cachedMetadata);
            }

            return (new PuImageFromFilePath(String.Empty, "", "", imageFilePath, bigImageFilePath, "", (PuCategoryViewModel)null, null, null, new List<PuCategoryViewModel>(), (string)null, null, string.Empty), cachedMetadata.TombstonePreviewSize, cachedMetadata.TombstoneSecondPreviewSize);
        }

        private bool PreviewExists(string previewPath)
        {
            if (_existingPreviews.Contains(previewPath))
            {
                return true;
            }

            // A positive result is cached, so deleting a preview file later leaves this method
            // still reporting it as present for the life of the helper.
            if (!File.Exists(previewPath)) // Don't cache inexistant files because they may be generated after
            {
                return false;
            }

            _existingPreviews.Add(previewPath);
            return true;
        }

        /// <summary>
        /// Builds "&lt;previews&gt;/&lt;slide&gt;_&lt;id&gt;_&lt;date&gt;.png" and a matching
        /// "_big.png" path, using the display value of the first IdHeader column for the element.
        /// For example, slide 2 and ID value A7 give 2_A7_&lt;date&gt;.png. Without an IdHeader
        /// column, a new random GUID is used, so every call returns different paths.
        /// </summary>
        private (string imagePath, string bigImagePath) GetImagePath(TombstonesSettings tombstonesSettings, TombstoneLayoutViewModel tombstoneLayout, int index, string tombstonePreviewsFolder)
        {
            var tombstonePrefix = tombstoneLayout.SlideIndex + "_";
            var filter = tombstonesSettings.Headers.Values.FirstOrDefault(h => h is IdHeader);
            string fileNameWithoutExtension;
            if (filter != null)
            {
                var filterValue = filter.Data[index];
                fileNameWithoutExtension = Path.Combine(tombstonePreviewsFolder, tombstonePrefix + filterValue.DisplayValue + "_" + _modificationDateStr);
            }
            else
            {
                fileNameWithoutExtension = Path.Combine(tombstonePreviewsFolder, string.Format("{0}{1}_{2}", tombstonePrefix, Guid.NewGuid(), _modificationDateStr));
            }

            return (fileNameWithoutExtension + ".png", fileNameWithoutExtension + "_big.png");
        }

        /// <summary>
        /// For example, layout slide 3 becomes Layout_3_&lt;date&gt;.png in the previews folder.
        /// </summary>
        private string GetLayoutImagePath(string tombstonePreviewsFolder, int layoutSlideIndex)
        {
            var imagePath = Path.Combine(tombstonePreviewsFolder, $"Layout_{layoutSlideIndex}_{_modificationDateStr}.png");
            return imagePath;
        }

        /// <summary>
        /// Opens the template, moves to the chosen layout slide and inserts one filled slide per
        /// requested element into the active presentation at slideIndex. It returns the indexes the
        /// updater reports as inserted and records their count as feature usage.
        /// </summary>
        public List<int> InsertTombstones(List<int> tombstoneIndexes, TombstonesSettings tombstonesSettings, int tombstoneLayoutSlideIndex, string tombstonesImagesFolder, int slideIndex)
        {
            var pptTombstonePath = tombstonesSettings.SharedTombstone.PptTombstone.LocalPath;
            using (var layoutUpdater = CreateLayoutUpdater(pptTombstonePath))
            {
                PuCommon.Model.Tests.PuOfficeBugsTrap.Instance.LogOfficeAutomationStatus();
                // A snapshot taken before Open, because Open and the insertion receive the live
                // dictionary. The two are then compared entry by entry in key order, and the
                // metadata is rewritten only if a slide count was added or changed.
                var copiedDictionary = new Dictionary<int, int>(_tombstonesCountPerSlide);
                layoutUpdater.Open(pptTombstonePath, _tombstonesCountPerSlide);
                layoutUpdater.GoToSlide(tombstoneLayoutSlideIndex);
                var insertedElements = layoutUpdater.InsertTombstonesSlideInCurrentPresentation(ConstantsPpt.Instance.ActivePresentation, tombstoneIndexes, tombstonesSettings, _initData, tombstonesImagesFolder, slideIndex);
                if (!copiedDictionary.OrderBy(kvp => kvp.Key).SequenceEqual(_tombstonesCountPerSlide.OrderBy(kvp => kvp.Key)))
                {
                    SerializeTombstonesMetadata();
                }

                FeatureUsageHelper.Update("PPT.LIBRARY.TOMBSTONES.INSERT", insertedElements.Count);
                return insertedElements;
            }
        }

        /// <summary>
        /// Stores the date string followed directly by the slide index, so the setting applies only
        /// while the tombstone keeps the same modification date. For example, a date string "d" and
        /// slide 3 are stored as "d3".
        /// </summary>
        public void SetDefaultLayout(int slideIndex)
        {
            var defaultLayout = _modificationDateStr + slideIndex;
            _userSettingsPpt.TombstonesDefaultLayout = defaultLayout;
        }

        /// <summary>
        /// Reverses SetDefaultLayout by removing the date string and parsing what remains. A
        /// setting from another date, a value that does not parse, or a null setting (which makes
        /// the call throw) all reset the setting and return the first layout's index. The returned
        /// index is not checked against the layouts here.
        /// </summary>
        public int GetDefaultLayoutSlideIndex(List<TombstoneLayoutViewModel> tombstoneLayouts)
        {
            try
            {
                var defaultLayout = _userSettingsPpt.TombstonesDefaultLayout;
                if (defaultLayout.Contains(_modificationDateStr))
                {
                    return Convert.ToInt32(defaultLayout.Replace(_modificationDateStr, string.Empty));
                }

                return InitializeDefaultLayoutSlideIndex(tombstoneLayouts);
            }
            catch (Exception)
            {
                return InitializeDefaultLayoutSlideIndex(tombstoneLayouts);
            }
        }

        /// <summary>
        /// Clears the stored default and returns the first layout's slide index. First throws on an
        /// empty list, so callers must pass at least one layout.
        /// </summary>
        private int InitializeDefaultLayoutSlideIndex(List<TombstoneLayoutViewModel> tombstoneLayouts)
        {
            _userSettingsPpt.TombstonesDefaultLayout = string.Empty;
            return tombstoneLayouts.First().SlideIndex;
        }
    }
}
