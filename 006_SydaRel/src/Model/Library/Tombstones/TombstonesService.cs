/*
 * Builds and maintains the tombstone library. It picks the first shared tombstone configured for
 * the machine, downloads its Excel data, PowerPoint layouts and image archive when they are
 * missing, and deletes local company, team and file folders that no configured tombstone still
 * uses. It then reads the headers and the layout slides. Preview PNGs are rendered per layout
 * slide and per data row, by a background task that signals an AutoResetEvent while the calling
 * thread waits on it to build image view models. Preview sizes, tombstone counts per layout slide
 * and the archive extension are cached in a metadata file keyed to the tombstone files' most
 * recent date, and that file is rewritten whenever these values change.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using DirectoryHelper = ZaltaVan.Model.Helpers.DirectoryHelper;
using LeftPositionNotification = ZaltaVan.Model.Notifications.LeftPositionNotification;
using ZaltaVan.Model.Files;
using ZaltaVan.ViewModels.Managers;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Images;
using SydaRel.Model.COM;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Library.Tombstones;
using SydaRel.ViewModels.Tombstones;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Scientific;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using ZaltaVan.Model;

namespace SydaRel.Model.Library.Tombstones
{
    /// <summary>
    /// Initialize must run before the other members, because it sets the modification-date string,
    /// metadata path and archive extension that preview file names, the default-layout key and
    /// metadata serialization all depend on.
    /// </summary>
    internal class TombstonesService : ITombstonesService
    {
        private readonly IDownloadFilesService _downloadFilesService;
        private readonly INotificationManager _notificationManager;
        private readonly IPresentationHelper _presentationHelper;
        private readonly ISharedLibrariesService _sharedLibrariesService;
        private readonly ISlideHelper _slideHelper;
        private readonly ITombstonesInteropHelper _tombstonesInteropHelper;
        private readonly IUserSettingsManagerPu _userSettingsManagerPu;
        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        /// <summary>
        /// Pixel bounds for the small preview; the big preview uses twice each value with a scale
        /// of 2.
        /// </summary>
        private const int MAX_IMAGE_WIDTH = 240;
        private const int MIN_IMAGE_WIDTH = 96;
        private const int MAX_IMAGE_HEIGHT = 132;
        /// <summary>
        /// Milliseconds the UI thread waits for one signal from the background preview task before
        /// it gives up on a missing preview.
        /// </summary>
        private const int PREVIEW_IMAGE_CREATION_TIMEOUT = 2000;

        /// <summary>
        /// False when the metadata file gave no archive extension, which makes the next layout scan
        /// save the metadata again so the extension gets stored.
        /// </summary>
        private bool _archiveExtensionPresentInMetadata;
        /// <summary>
        /// Remembers preview paths already found on disk, so repeated existence checks skip the
        /// file system; paths not found are not cached, so a preview created later is still
        /// detected.
        /// </summary>
        private readonly HashSet<string> _existingPreviews = new HashSet<string>();
        private string _imagesArchiveExtension;
        private string _metadataFilePath;
        /// <summary>
        /// Modification-date string of the PowerPoint tombstone. It is appended to every preview
        /// file name and prefixed to the stored default layout, so changing it invalidates both.
        /// </summary>
        private string _modificationDateStr;
        /// <summary>
        /// The token source and task of the single running preview generation; a new generation
        /// cancels and waits for the previous one first.
        /// </summary>
        private CancellationTokenSource _previewCancellationTokenSource;
        private Task _previewsTask;

        /// <summary>
        /// Preview sizes keyed by small preview path. It is read and written both from the UI
        /// thread and from the background preview task, hence the concurrent dictionary.
        /// </summary>
        private ConcurrentDictionary<string, TombstoneMetadata> _tombstonePreviewsDictionary =
            new ConcurrentDictionary<string, TombstoneMetadata>();

        /// <summary>
        /// Number of tombstone shapes per layout slide index, passed to the layout updaters and
        /// stored in the metadata file.
        /// </summary>
        private Dictionary<int, int>
            _tombstonesCountPerSlide =
                new Dictionary<int, int>();

        public TombstonesService(IUserSettingsManagerPpt userSettingsPpt, IUserSettingsManagerPu userSettingsManagerPu, IDownloadFilesService downloadFilesService, ISharedLibrariesService sharedLibrariesService, INotificationManager notificationManager, ISlideHelper slideHelper, IPresentationHelper presentationHelper, ITombstonesInteropHelper tombstonesInteropHelper)
        {
            _userSettingsPpt = userSettingsPpt;
            _userSettingsManagerPu = userSettingsManagerPu;
            _downloadFilesService = downloadFilesService;
            _sharedLibrariesService = sharedLibrariesService;
            _notificationManager = notificationManager;
            _slideHelper = slideHelper;
            _presentationHelper = presentationHelper;
            _tombstonesInteropHelper = tombstonesInteropHelper;
        }

        /// <summary>
        /// Stores the modification-date string followed by the slide index, e.g. "M" and slide 3
        /// give "M3", so the choice only applies while the same tombstone version is loaded.
        /// </summary>
        public void SetDefaultLayout(int slideIndex)
        {
            string tombstonesDefaultLayout = _modificationDateStr + slideIndex;
            _userSettingsPpt.TombstonesDefaultLayout = tombstonesDefaultLayout;
        }

        /// <summary>
        /// Reverses SetDefaultLayout: "M3" with date string "M" gives 3. A value saved for another
        /// version does not contain the current string, so null is returned; a remainder that is
        /// not a number makes Convert.ToInt32 throw.
        /// </summary>
        public int? GetDefaultLayoutSlideIndex()
        {
            string tombstonesDefaultLayout = _userSettingsPpt.TombstonesDefaultLayout;

            if (tombstonesDefaultLayout.Contains(_modificationDateStr))
            {
                return Convert.ToInt32(tombstonesDefaultLayout.Replace(_modificationDateStr, string.Empty));
            }

            return null;
        }

        /// <summary>
        /// Any failure, such as a non-numeric stored remainder, resets the setting and falls back
        /// to the first layout, just as a missing value does.
        /// </summary>
        public int GetDefaultLayoutSlideIndex(List<TombstoneLayoutViewModel> tombstoneLayouts)
        {
            try
            {
                return GetDefaultLayoutSlideIndex() ?? InitializeDefaultLayoutSlideIndex(tombstoneLayouts);
            }
            catch (Exception)
            {
                return InitializeDefaultLayoutSlideIndex(tombstoneLayouts);
            }
        }

        /// <summary>
        /// Clears the stored default and returns the first layout's slide index; First throws when
        /// the list is empty.
        /// </summary>
        private int InitializeDefaultLayoutSlideIndex(List<TombstoneLayoutViewModel> tombstoneLayouts)
        {
            _userSettingsPpt.TombstonesDefaultLayout = string.Empty;
            return tombstoneLayouts.First().SlideIndex;
        }

        /// <summary>
        /// Only the first configured shared tombstone is used. A notification is raised and null
        /// returned when none is configured or its files cannot be downloaded, and local cleanup
        /// runs in the finally block in every case.
        /// </summary>
        private PuSharedTombstone InitializeCompanyTombstones()
        {
            PuSharedTombstone[] sharedLibraries = (_sharedLibrariesService.GetSharedLibraries<SharedTombstoneLibrariesProvider>()?.SharedLibraries.ToArray() ?? Array.Empty<PuSharedTombstone>());
            try
            {
                if (sharedLibraries.Length == 0)
                {
                    _notificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_THERE_ARE_NO_TOMBSTONES_CONFIGURED_FOR_THIS_MACHINE,
                        Translations.NOTIFICATION_TITLE_THERE_ARE_NO_TOMBSTONES_CONFIGURED_FOR_THIS_MACHINE));
                    return null;
                }
                // Folders are created before the download so the files have a local destination.
                PuSharedTombstone tombstone = sharedLibraries[0];
                CreateTombstoneFolderIfNeeded(tombstone);
                if (DownloadTombstone(tombstone))
                {
                    return tombstone;
                }

                _notificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_AN_ISSUE_PREVENTED_POWER_USER_TO_DOWNLOAD_THE_SELECTED_TOMBSTONE_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                    Translations.NOTIFICATION_TITLE_AN_ISSUE_PREVENTED_POWER_USER_TO_DOWNLOAD_THE_SELECTED_TOMBSTONE_PLEASE_CONTACT_YOUR_ADMINISTRATOR));
                return null;
            }
            finally
            {
                TryCleanUnusedCompanyTombstones(sharedLibraries);
            }
        }

        /// <summary>
        /// Deletes local tombstone folders and files not referenced by the configured tombstones.
        /// The expected layout is TombstonesFolder/company/team/type/files. Any error is logged and
        /// otherwise ignored, so cleanup never stops initialization.
        /// </summary>
        private static void TryCleanUnusedCompanyTombstones(PuSharedTombstone[] sharedLibraries)
        {
            try
            {
                // With no configuration at all nothing is deleted, so local copies survive an
                // empty or failed configuration fetch.
                if (sharedLibraries.Length == 0)
                {
                    return;
                }
                List<string> companyNames = new List<string>();
                List<string> teamNames = new List<string>();
                List<string> files = new List<string>();
                foreach (PuSharedTombstone sharedTombstone in sharedLibraries)
                {
                    // Tombstones with neither Office file present contribute no names, so their
                    // folders are deleted like any unknown ones.
                    if (!sharedTombstone.PptTombstone.FileExist && !sharedTombstone.ExcelTombstone.FileExist)
                    {
                        continue;
                    }
                    // Company and team names both come from the PowerPoint entry. Team names are
                    // collected in one flat list, so a team folder is kept when its name matches a
                    // team of any kept company.
                    string currentCompanyName = sharedTombstone.PptTombstone.CompanyName;
                    if (!companyNames.Contains(currentCompanyName))
                    {
                        companyNames.Add(currentCompanyName);
                    }
                    string currentTeamName = sharedTombstone.PptTombstone.TeamName;
                    if (!teamNames.Contains(currentTeamName))
                    {
                        teamNames.Add(currentTeamName);
                    }
                    if (sharedTombstone.PptTombstone.FileExist)
                    {
                        files.Add(sharedTombstone.PptTombstone.LocalPath);
                    }
                    if (sharedTombstone.ExcelTombstone.FileExist)
                    {
                        files.Add(sharedTombstone.ExcelTombstone.LocalPath);
                    }
                    if (sharedTombstone.ImagesTombstone.FileExist)
                    {
                        files.Add(sharedTombstone.ImagesTombstone.LocalPath);
                    }
                }

                foreach (string currentCompanyFolder in Directory.GetDirectories(OfficeGlobals.Instance.TombstonesFolder))
                {
                    string companyName = new DirectoryInfo(currentCompanyFolder).Name;
                    // The user's own tombstone folder is never touched.
                    if (companyName == "My tombstones")
                    {
                        continue;
                    }
                    if (!companyNames.Contains(companyName))
                    {
                        DirectoryHelper.Delete(currentCompanyFolder, true);
                        continue;
                    }
                    foreach (string currentTeamFolder in Directory.GetDirectories(currentCompanyFolder))
                    {
                        string teamName = new DirectoryInfo(currentTeamFolder).Name;
                        if (!teamNames.Contains(teamName))
                        {
                            DirectoryHelper.Delete(currentTeamFolder, true);
                            continue;
                        }
                        foreach (string currentTeamElementFolder in Directory.GetDirectories(currentTeamFolder))
                        {
                            string type = new DirectoryInfo(currentTeamElementFolder).Name;
                            // Images, Previews and .cache folders are kept whole; their content is
                            // cleaned elsewhere (CleanTombstonesImages for previews).
                            if (type == "Images" || type == "Previews" || type == ".cache")
                            {
                                continue;
                            }
                            // Any other type folder is removed; within PPT and Excel only files
                            // whose full path matches a present tombstone file survive.
                            if (type != "PPT" && type != "Excel")
                            {
                                DirectoryHelper.Delete(currentTeamElementFolder, true);
                                continue;
                            }
                            foreach (string currentFile in Directory.GetFiles(currentTeamElementFolder))
                            {
                                if (!files.Contains(currentFile))
                                {
                                    FileHelper.Delete(currentFile);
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

        private void CreateTombstoneFolderIfNeeded(PuSharedTombstone tombstone)
        {
            DirectoryHelper.CreateDirectory(tombstone.ExcelTombstone.LocalFolder);
            DirectoryHelper.CreateDirectory(tombstone.PptTombstone.LocalFolder);
            DirectoryHelper.CreateDirectory(tombstone.PptTombstone.TombstonesImageFolder);
            DirectoryHelper.CreateDirectory(tombstone.PptTombstone.TombstonesPreviewsFolder);
        }

        /// <summary>
        /// Returns true only when both the Excel and the PowerPoint files are on disk after the
        /// download; the images archive is not required here.
        /// </summary>
        private bool DownloadTombstone(PuSharedTombstone tombstone)
        {
            DownloadFilesIfNeeded(tombstone);

            if (!File.Exists(tombstone.ExcelTombstone.LocalPath))
            {
                LogHelper.Warning("Tombstones Excel file was not correctly downloaded");
                return false;
            }
            if (!File.Exists(tombstone.PptTombstone.LocalPath))
            {
                LogHelper.Warning("Tombstones PowerPoint file was not correctly downloaded");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Queues a download for each missing file and starts it. The return value only reports
        /// whether an exception occurred, not whether the files arrived, which is why
        /// DownloadTombstone checks the disk afterwards.
        /// </summary>
        public bool DownloadFilesIfNeeded(PuSharedTombstone tombstone)
        {
            try
            {
                List<IDownloadableFile> files = new List<IDownloadableFile>();
                if (!tombstone.ExcelTombstone.FileExist)
                {
                    files.Add(DownloadFileViewModelFactory.Create(
                        new PuLibraryFile(tombstone.ExcelTombstone, Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_TOMBSTONES, string.Format(Translations.X_EXCEL, tombstone.ExcelTombstone.Name)), false, _userSettingsManagerPu.SharePointLimitedRightsRequired));
                }
                if (!tombstone.PptTombstone.FileExist)
                {
                    files.Add(DownloadFileViewModelFactory.Create(
                        new PuLibraryFile(tombstone.PptTombstone, Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_TOMBSTONES, string.Format(Translations.X_POWERPOINT, tombstone.PptTombstone.Name)), false, _userSettingsManagerPu.SharePointLimitedRightsRequired));
                }

                BaseDownloadFile tombstoneDownloadFile = null;
                // The images archive extension is taken from valid metadata before the images
                // file's existence is tested, so that test uses the recorded extension.
                if (LibraryTombstonesMetadataHelper.TryCreateInformationFromMetadataFile(tombstone.PptTombstone.TombstonesMetadataFilePath, GetTombstonesMostRecentDate(tombstone.PptTombstone, tombstone.ExcelTombstone), out TombstonesInformation information))
                {
                    tombstone.ImagesTombstone.FileExtension = information.ImagesArchiveExtension ?? string.Empty;
                }

                // When the archive has to be downloaded it is also flagged for extraction, which
                // DownloadTombstoneImages performs later.
                if (!tombstone.ImagesTombstone.FileExist)
                {
                    tombstoneDownloadFile = new BaseDownloadFile(tombstone.ImagesTombstone.Name, string.Format(Translations.X_IMAGES,
                        tombstone.ImagesTombstone.Name), tombstone.ImagesTombstone.FileExtension, tombstone.ImagesTombstone.ServerPath, tombstone.ImagesTombstone.LocalFolder, string.Empty, Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_TOMBSTONES);
                    files.Add(DownloadFileViewModelFactory.Create(tombstoneDownloadFile, false, _userSettingsManagerPu.SharePointLimitedRightsRequired));
                    tombstone.ImagesTombstone.ShouldUnZip = true;
                }

                // The callback runs with the download result. It only acts when an archive
                // download was queued, and copies the extension of the downloaded file found by
                // matching server path, which may differ from the guessed one.
                _downloadFilesService.DownloadFiles(files, false, true, DownloadContext.TombstonesMainFiles, true, downloadFilesView =>
                {
                    if (downloadFilesView == null || tombstoneDownloadFile == null)
                    {
                        return;
                    }

                    DownloadFile compressedFile = downloadFilesView.SuccessfullyDownloadedFiles.FirstOrDefault(d => d.ServerPath == tombstone.ImagesTombstone.ServerPath);
                    if (compressedFile != null)
                    {
                        tombstone.ImagesTombstone.FileExtension = compressedFile.FileExtension;
                    }
                });
                return true;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Falls back to DefaultTombstonesSettings when no tombstone is available. Otherwise it
        /// records version data, loads the cached metadata, then reads the header data from Excel
        /// and the header names per slide from PowerPoint.
        /// </summary>
        public TombstonesSettings Initialize()
        {
            PuSharedTombstone sharedTombstone = InitializeCompanyTombstones();
            if (sharedTombstone == null)
            {
                return new DefaultTombstonesSettings(_userSettingsPpt);
            }

            // These fields must be set before metadata loading and before any preview path or
            // default-layout key is built.
            _modificationDateStr = sharedTombstone.PptTombstone.ModificationDateString;
            _metadataFilePath = sharedTombstone.PptTombstone.TombstonesMetadataFilePath;
            _imagesArchiveExtension = sharedTombstone.ImagesTombstone.FileExtension;

            // The freshest of the declared date and the local write times decides whether the
            // cached metadata is still valid.
            DateTime pptModificationDate = GetTombstonesMostRecentDate(sharedTombstone.PptTombstone, sharedTombstone.ExcelTombstone);
            InitializeInformationFromTombstonesMetadata(pptModificationDate, sharedTombstone.PptTombstone.TombstonesPreviewsFolder);
            
            Dictionary<string, Header> headers;
            // Open XML workbooks and legacy binary workbooks are read by different providers.
            if (OfficeOpenXmlFilesHelper.IsExcelFile(sharedTombstone.ExcelTombstone.LocalPath, out bool _))
            {
                headers = TombstonesDataProvider.GetTombstonesData(sharedTombstone.ExcelTombstone.LocalPath, _notificationManager);
            }
            else
            {
                headers = TombstonesDataProvider.GetTombstonesDataLegacy(sharedTombstone.ExcelTombstone.LocalPath, _notificationManager);
            }

            ITombstoneLayoutDataProvider tombstoneLayoutDataProvider;
            // A .pptx file is read through Aspose, other files through the compound file binary
            // reader; the provider is closed as soon as the header names are read.
            if (OfficeOpenXmlFilesHelper.IsPowerPointFile(sharedTombstone.PptTombstone.LocalPath, out _))
            {
                tombstoneLayoutDataProvider = new AsposeTombstoneLayoutDataProvider(sharedTombstone.PptTombstone.LocalPath);
            }
            else
            {
                tombstoneLayoutDataProvider = new CompoundFileBinaryTombstoneLayoutDataProvider(sharedTombstone.PptTombstone.LocalPath);
            }

            var headerNamesPerSlide = tombstoneLayoutDataProvider.GetHeaderNamesPerSlide();
            tombstoneLayoutDataProvider.Close();

            return new TombstonesSettings(sharedTombstone, headers, headerNamesPerSlide, _userSettingsPpt);
        }

        /// <summary>
        /// Returns the latest of the declared modification date and the UTC write times of the
        /// local files that exist. For example, declared 10:00, PowerPoint written 11:00 and Excel
        /// 09:00 gives 11:00.
        /// </summary>
        private DateTime GetTombstonesMostRecentDate(PuSharedPptTombstone pptTombstone, PuSharedExcelTombstone excelTombstone)
        {
            DateTime mostRecentDateGeneratedTombstone = pptTombstone.ModificationDate;
            if (pptTombstone.FileExist)
            {
                DateTime pptWriteDateTime = new FileInfo(pptTombstone.LocalPath).LastWriteTimeUtc;
                if (pptWriteDateTime > mostRecentDateGeneratedTombstone)
                {
                    mostRecentDateGeneratedTombstone = pptWriteDateTime;
                }
            }
            if (excelTombstone.FileExist)
            {
                DateTime excelWriteDateTime = new FileInfo(excelTombstone.LocalPath).LastWriteTimeUtc;
                if (excelWriteDateTime > mostRecentDateGeneratedTombstone)
                {
                    mostRecentDateGeneratedTombstone = excelWriteDateTime;
                }
            }
            return mostRecentDateGeneratedTombstone;
        }
        
        /// <summary>
        /// Loads cached preview sizes and slide counts. When the metadata is absent or does not
        /// match the given date, the caches are reset and every preview in the folder is deleted,
        /// because their sizes are no longer known.
        /// </summary>
        private void InitializeInformationFromTombstonesMetadata(DateTime pptTombstoneModificationDate, string previewPath)
        {
            if (!LibraryTombstonesMetadataHelper.TryCreateInformationFromMetadataFile(_metadataFilePath, pptTombstoneModificationDate, out TombstonesInformation information))
            {
                _tombstonePreviewsDictionary = new ConcurrentDictionary<string, TombstoneMetadata>();
                _tombstonesCountPerSlide = new Dictionary<int, int>();
                _archiveExtensionPresentInMetadata = false;
                DirectoryHelper.EmptyFolder(previewPath);
                return;
            }

            _tombstonePreviewsDictionary = new ConcurrentDictionary<string, TombstoneMetadata>(information.TombstonesMetadataDictionary);
            _tombstonesCountPerSlide = information.TombstonesCountPerLayoutSlide;
            // A null extension means the metadata predates storing it, which forces serialization
            // later.
            _archiveExtensionPresentInMetadata = information.ImagesArchiveExtension != null;
        }

        /// <summary>
        /// Writes a copy of the preview dictionary together with the slide counts, archive
        /// extension and current most recent date, so the next Initialize accepts it as valid.
        /// </summary>
        private void SerializeTombstonesMetadata(PuSharedTombstone sharedTombstone)
        {
            LibraryTombstonesMetadataHelper.CreateMetadataFile(_metadataFilePath, new Dictionary<string, TombstoneMetadata>(_tombstonePreviewsDictionary), _tombstonesCountPerSlide, _imagesArchiveExtension, GetTombstonesMostRecentDate(sharedTombstone.PptTombstone, sharedTombstone.ExcelTombstone));
        }

        /// <summary>
        /// Deletes every file in the previews folder other than the layout images and the two
        /// element preview paths for each layout and element.
        /// </summary>
        public void CleanTombstonesImages(TombstonesSettings tombstonesSettings, List<TombstoneLayoutViewModel> tombstoneLayoutViewModels)
        {
            if (tombstonesSettings == null)
            {
                return;
            }

            string tombstonePreviewsFolder = tombstonesSettings.SharedTombstone.PptTombstone.TombstonesPreviewsFolder;
            HashSet<string> usedFiles = new HashSet<string>();
            foreach (TombstoneLayoutViewModel tombstoneLayoutViewModel in tombstoneLayoutViewModels)
            {
                usedFiles.Add(GetLayoutImagePath(tombstonePreviewsFolder, tombstoneLayoutViewModel.SlideIndex));

                for (int j = 0; j < tombstonesSettings.ElementsCount; j++)
                {
                    (string imagePath, string secondImagePath) = GetImagePath(tombstonesSettings, tombstoneLayoutViewModel.SlideIndex, j, tombstonePreviewsFolder);
                    usedFiles.Add(imagePath);
                    usedFiles.Add(secondImagePath);
                }
            }

            if (usedFiles.Count > 0)
            {
                LogHelper.Trace($"{usedFiles.Count} tombstones previews will be deleted.");
            }

            // Comparison is by full path, so the paths built above must match Directory.GetFiles
            // output exactly.
            foreach (string currentPreview in Directory.GetFiles(tombstonePreviewsFolder))
            {
                if (!usedFiles.Contains(currentPreview))
                {
                    FileHelper.Delete(currentPreview);
                }
            }
        }

        /// <summary>
        /// Non-.pptx files are edited through the presentation and interop helpers, .pptx files
        /// through Aspose; callers pass a temporary copy so the downloaded file is never modified.
        /// </summary>
        private ITombstoneLayoutUpdater CreateLayoutUpdater(string pptTombstonePath)
        {
            ITombstoneLayoutUpdater tombstoneLayoutUpdater;
            if (!OfficeOpenXmlFilesHelper.IsPowerPointFile(pptTombstonePath, out bool _))
            {
                tombstoneLayoutUpdater = new CompoundFileBinaryTombstoneLayoutUpdater(this._presentationHelper, this._tombstonesInteropHelper);
            }
            else
            {
                tombstoneLayoutUpdater = new AsposeTombstoneLayoutUpdater();
            }
            return tombstoneLayoutUpdater;
        }

        /// <summary>
        /// True for a PowerPoint file that is not Open XML, i.e. when the interop-based updater
        /// will be used.
        /// </summary>
        public static bool PresentationMustBeSavedBeforeInsertion(TombstonesSettings tombstonesSettings)
        {
            bool pptx = OfficeOpenXmlFilesHelper.IsPowerPointFile(tombstonesSettings.SharedTombstone.PptTombstone.LocalPath, out bool _);
            return !pptx;
        }

        /// <summary>
        /// Returns null when the layout file cannot be opened or no layout exists. Otherwise it
        /// returns the view models for the filtered rows, while the remaining previews keep being
        /// generated in the background.
        /// </summary>
        public List<PuImageBaseViewModel> RefreshTombstones(Dictionary<string, int> dictDataLinks, TombstonesSettings tombstonesSettings,
            TombstoneLayoutViewModel tombstoneLayout, EventHandler<PuCheckBoxImageViewModel> tombstonesSelectionChanged, List<int> filteredElements)
        {
            // All editing happens on a temporary copy of the PowerPoint tombstone.
            using (TempFileCopy tempPptTombstone = new TempFileCopy(tombstonesSettings.SharedTombstone.PptTombstone.LocalPath))
            {
                ITombstoneLayoutUpdater layoutUpdater = CreateLayoutUpdater(tempPptTombstone.File);
                if (!layoutUpdater.Open(tempPptTombstone.File, _tombstonesCountPerSlide))
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_TOMBSTONES_POWERPOINT_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                        Translations.NOTIFICATION_TITLE_TOMBSTONES_POWERPOINT_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR));
                    return null;
                }

                // Builds the layout list on the first call and returns the layout to show, which
                // may replace the one passed in.
                tombstoneLayout = InitializeTombstonesSettings(layoutUpdater, tombstoneLayout, tombstonesSettings, filteredElements);
                if (tombstoneLayout == null)
                {
                    return null;
                }

                List<PuImageBaseViewModel> returns = InitializeTombstones(layoutUpdater, dictDataLinks, tombstonesSettings, tombstoneLayout, tombstonesSelectionChanged, filteredElements);
                // The background preview task still uses this updater, so disposal is chained
                // after the task when it is still running.
                if (_previewsTask is { IsCompleted: false })
                {
                    _previewsTask.ContinueWith(_ =>
                    {
                        layoutUpdater.Dispose();
                    });
                }
                else
                {
                    layoutUpdater.Dispose();
                }
                return returns;
            }
        }

        /// <summary>
        /// Runs only while the layout list is empty. It scans every slide, records tombstone
        /// counts, exports a missing layout image filled with sample rows and adds a layout view
        /// model per slide that has tombstones, then chooses the default layout.
        /// </summary>
        private TombstoneLayoutViewModel InitializeTombstonesSettings(ITombstoneLayoutUpdater layoutUpdater, TombstoneLayoutViewModel tombstoneLayout, TombstonesSettings tombstonesSettings,
            List<int> filteredElements)
        {
            if (tombstonesSettings.Layouts.Count != 0)
            {
                return tombstoneLayout;
            }

            string tombstonePreviewsFolder = tombstonesSettings.SharedTombstone.PptTombstone.TombstonesPreviewsFolder;
            // Slide indexes are 1-based and advance for skipped slides too, so each index matches
            // the slide's position in the file.
            int currentLayoutSlideIndex = 1;
            bool serializationRequired = !_archiveExtensionPresentInMetadata;

            while (layoutUpdater.NextSlide())
            {
                string imageLayoutPath = GetLayoutImagePath(tombstonePreviewsFolder, currentLayoutSlideIndex);
                int nbTombstonesInCurLayout = layoutUpdater.GetTombstonesCountInCurrentSlide();
                if (nbTombstonesInCurLayout == 0)
                {
                    currentLayoutSlideIndex++;
                    continue;
                }

                // Existing layout images are reused and their counts are not compared with the
                // cache.
                if (!File.Exists(imageLayoutPath))
                {
                    if (!_tombstonesCountPerSlide.TryGetValue(currentLayoutSlideIndex, out int val) || val != nbTombstonesInCurLayout)
                    {
                        _tombstonesCountPerSlide[currentLayoutSlideIndex] = nbTombstonesInCurLayout;
                        serializationRequired = true;
                    }

                    // Placeholders are filled by cycling through the filtered rows: with 3
                    // placeholders and rows [5, 9] they show rows 5, 9, 5. With no filtered rows
                    // the slide is exported unchanged.
                    if (filteredElements.Count >= 1)
                    {
                        for (int i = 0; i < nbTombstonesInCurLayout; i++)
                        {
                            int suffix = i % filteredElements.Count;
                            int index = filteredElements[suffix];
                            foreach (Header header in tombstonesSettings.Headers.Values)
                            {
                                FilterValue filterValue = header.Data[index];
                                layoutUpdater.UpdateShapeForLayouts(header, filterValue.DisplayValue, tombstonesSettings, i);
                            }
                        }
                    }

                    layoutUpdater.ExportCurrentLayoutSlideToImage(imageLayoutPath);
                }

                tombstonesSettings.Layouts.Add(new TombstoneLayoutViewModel(currentLayoutSlideIndex, nbTombstonesInCurLayout, imageLayoutPath, this));
                currentLayoutSlideIndex++;
            }

            // Saves once after the scan when counts changed or the archive extension was missing
            // from the metadata.
            if (serializationRequired)
            {
                SerializeTombstonesMetadata(tombstonesSettings.SharedTombstone);
            }

            if (!tombstonesSettings.Layouts.Any())
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_NO_TOMBSTONE_LAYOUT_COULD_BE_FOUND_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                    Translations.NOTIFICATION_TITLE_NO_TOMBSTONE_LAYOUT_COULD_BE_FOUND_PLEASE_CONTACT_YOUR_ADMINISTRATOR));
                return null;
            }

            // A stored default pointing to a slide that no longer has a layout is reset and the
            // first layout is used.
            int defaultTombstonesLayoutSlideIndex = GetDefaultLayoutSlideIndex(tombstonesSettings.Layouts);
            TombstoneLayoutViewModel defaultTombstoneLayout = tombstonesSettings.Layouts.FirstOrDefault(d => d.SlideIndex == defaultTombstonesLayoutSlideIndex);
            if (defaultTombstoneLayout == null)
            {
                InitializeDefaultLayoutSlideIndex(tombstonesSettings.Layouts);
                return tombstonesSettings.Layouts.FirstOrDefault();
            }

            return defaultTombstoneLayout;
        }
        
        /// <summary>
        /// Extracts the images archive when it was just downloaded, then downloads each image
        /// referenced by an image column that is not already anywhere under the images folder.
        /// Failures are written into tombstoneErrors by server path; later entries replace earlier
        /// ones.
        /// </summary>
        public void DownloadTombstoneImages(TombstonesSettings tombstonesSettings, Dictionary<string, TombstoneError> tombstoneErrors)
        {
            if (tombstonesSettings.SharedTombstone.ImagesTombstone.FileExist && tombstonesSettings.SharedTombstone.ImagesTombstone.ShouldUnZip)
            {
                DecompressImages(tombstonesSettings.SharedTombstone.ImagesTombstone);
            }

            List<IDownloadableFile> downloadableFiles = new List<IDownloadableFile>();
            string tombstoneImagesFolder = tombstonesSettings.SharedTombstone.PptTombstone.TombstonesImageFolder;
            for (int i = 0; i < tombstonesSettings.ElementsCount; i++)
            {
                // Only image columns are considered, one value per data row.
                foreach (ImageHeader imageHeader in tombstonesSettings.Headers.Values.OfType<ImageHeader>())
                {
                    FilterValue filterValue = imageHeader.Data[i];
                    try
                    {
                        string filename = Path.GetFileName(filterValue.Value);
                        string name = Path.GetFileNameWithoutExtension(filterValue.Value);
                        string extension = Path.GetExtension(filterValue.Value);
                        // The search looks in every subfolder, so images extracted from the
                        // archive into nested folders count as present.
                        if (FileSystemSearchHelper.TryGetFileInAllDirectories(tombstoneImagesFolder, filename, out string _))
                        {
                            continue;
                        }
                        // Rows with an empty or whitespace image value are skipped.
                        if (string.IsNullOrWhiteSpace(filterValue.Value))
                        {
                            continue;
                        }
                        downloadableFiles.Add(DownloadFileViewModelFactory.Create(
                            new BaseDownloadFile(name, name, extension, filterValue.Value, tombstoneImagesFolder, string.Empty, Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_TOMBSTONES), false, _userSettingsManagerPu.SharePointLimitedRightsRequired));
                    }
                    catch (Exception e)
                    {
                        LogHelper.Error(e);
                        _notificationManager.AddNotification(
                            new Notification(string.Format(Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WITH_THE_FOLLOWING_IMAGE_X,
                                filterValue.DisplayValue),
                                Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WITH_THE_FOLLOWING_IMAGE_X));
                    }
                }
            }

            if (downloadableFiles.Count == 0)
            {
                return;
            }
            
            ProgressManager.Update(Translations.DOWNLOADING_TOMBSTONE_IMAGES);
            _downloadFilesService.DownloadFiles(downloadableFiles, false, true, true, Translations.TOMBSTONES_IMAGES, DownloadContext.TombstonesImages, true, null);

            // Results are read from the service's per-context record after DownloadFiles returns;
            // each entry with no access on multiple servers and each plain failure becomes an
            // error of its own type.
            Dictionary<DownloadDetail, List<DownloadFile>> downloadedFile = _downloadFilesService.DownloadsDictionary[DownloadContext.TombstonesImages];
            if (downloadedFile.TryGetValue(DownloadDetail.DownloadFailedMultiServerPath, out List<DownloadFile> missingAccessRightFiles))
            {
                foreach (DownloadFile noAccessRightFile in missingAccessRightFiles)
                {
                    tombstoneErrors[noAccessRightFile.ServerPath] = new TombstoneError(noAccessRightFile.ServerPath, TombstoneErrorType.MultiServerImageDownload);
                }
            }

            if (downloadedFile.TryGetValue(DownloadDetail.DownloadFailed, out List<DownloadFile> errorFiles))
            {
                foreach (DownloadFile errorFile in errorFiles)
                {
                    tombstoneErrors[errorFile.ServerPath] = new TombstoneError(errorFile.ServerPath, TombstoneErrorType.ImageDownload);
                }
            }
        }

        /// <summary>
        /// Extraction errors are only logged, so missing images then show up through the per-image
        /// download step.
        /// </summary>
        private void DecompressImages(PuSharedImagesTombstone imagesTombstone)
        {
            try
            {
                SharpCompressDecompressor decompressor = new SharpCompressDecompressor();
                decompressor.Decompress(imagesTombstone.LocalPath, imagesTombstone.LocalFolder);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Returns false without touching the slide when both previews exist. Otherwise it writes
        /// every header's value for the row into the current slide and exports the tombstone shape
        /// twice, at normal and at double size.
        /// </summary>
        private bool GeneratePreviewImageIfNeeded(string imagePath, string bigImagePath, ITombstoneLayoutUpdater layoutUpdater, TombstonesSettings tombstonesSettings, int layoutSlideIndex, int index)
        {
            if (PreviewExists(imagePath) && PreviewExists(bigImagePath))
            {
                return false;
            }
            foreach (Header header in tombstonesSettings.Headers.Values)
            {
                FilterValue filterValue = header.Data[index];
                layoutUpdater.UpdateShape(header, layoutSlideIndex, filterValue.DisplayValue, tombstonesSettings);
            }
            layoutUpdater.ExportCurrentSlideTombstoneShapeToImage(imagePath, MAX_IMAGE_WIDTH, MIN_IMAGE_WIDTH, MAX_IMAGE_HEIGHT, 1f);
            layoutUpdater.ExportCurrentSlideTombstoneShapeToImage(bigImagePath, 2*MAX_IMAGE_WIDTH, 2*MIN_IMAGE_WIDTH, 2*MAX_IMAGE_HEIGHT, 2f);
            return true;
        }

        /// <summary>
        /// Starts generation on the thread pool with no cancellation token on Task.Run itself, so
        /// the task always runs and stops only through the token it checks; the continuation then
        /// disposes and clears the token source field.
        /// </summary>
        private Task GenerateAllPreviewsImageIfNeededAsync(ITombstoneLayoutUpdater layoutUpdater, TombstonesSettings tombstonesSettings, List<int> filteredElements, AutoResetEvent resetEvent, CancellationToken cancellationToken)
        {
            return Task.Run(() =>
                    GenerateAllPreviewsImageIfNeeded(layoutUpdater, tombstonesSettings,
                    filteredElements, resetEvent, cancellationToken), CancellationToken.None)
                .ContinueWith(_ =>
                {
                    _previewCancellationTokenSource?.Dispose();
                    _previewCancellationTokenSource = null;
                }, CancellationToken.None);
        }

        /// <summary>
        /// Renders previews in priority order and signals resetEvent after each row so a waiting
        /// caller can recheck the disk. New sizes go into the dictionary and are saved once at the
        /// end.
        /// </summary>
        private void GenerateAllPreviewsImageIfNeeded(ITombstoneLayoutUpdater layoutUpdater, TombstonesSettings tombstonesSettings,
            List<int> filteredElements, AutoResetEvent resetEvent, CancellationToken cancellationToken)
        {
            string tombstonePreviewsFolder = tombstonesSettings.SharedTombstone.PptTombstone.TombstonesPreviewsFolder;
            bool serializationNeeded = false;
            // The current layout comes first, followed by the other layouts in list order.
            List<int> filteredOrderedLayoutSlide = new List<int> { tombstonesSettings.CurrentLayoutSlide };
            filteredOrderedLayoutSlide.AddRange(tombstonesSettings.Layouts
                .Where(s => s.SlideIndex != tombstonesSettings.CurrentLayoutSlide)
                .Select(s => s.SlideIndex));

            // Filtered rows come first, then all rows; Distinct keeps the first occurrence.
            // Filtered [4, 1] with 5 rows gives [4, 1, 0, 2, 3].
            List<int> filteredOrderedElements = new List<int>(filteredElements);
            filteredOrderedElements.AddRange(Enumerable.Range(0, tombstonesSettings.ElementsCount));
            filteredOrderedElements = filteredOrderedElements.Distinct().ToList();
            int nbImageCreated = 0;
            foreach (int layoutSlideIndex in filteredOrderedLayoutSlide)
            {
                // On cancellation the event is still set so a waiting thread wakes up. The inner
                // break only leaves the row loop, and the layout loop stops at its next check.
                if (cancellationToken.IsCancellationRequested)
                {
                    resetEvent.Set();
                    break;
                }
                layoutUpdater.GoToSlide(layoutSlideIndex);
                for (int i = 0; i < filteredOrderedElements.Count; i++)
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        resetEvent.Set();
                        break;
                    }
                    int index = filteredOrderedElements[i];
                    (string imagePath, string bigImagePath) = GetImagePath(tombstonesSettings, layoutSlideIndex, index, tombstonePreviewsFolder);
                    if (GeneratePreviewImageIfNeeded(imagePath, bigImagePath, layoutUpdater, tombstonesSettings, layoutSlideIndex, index))
                    {
                        // When a preview was regenerated and an older size entry existed for it,
                        // the entry is removed and rebuilt from the new files, and the metadata is
                        // marked for saving.
                        if (_tombstonePreviewsDictionary.TryRemove(imagePath, out TombstoneMetadata _))
                        {
                            GetTombstoneMetadata(imagePath, bigImagePath);
                            serializationNeeded = true;
                            nbImageCreated++;
                        }
                    }
                    // Signalled for every row, generated or not, so a waiting thread wakes up as
                    // work progresses.
                    resetEvent.Set();
                }
            }

            if (serializationNeeded)
            {
                LogHelper.Trace($"{nbImageCreated} tombstones previews have been created.");
                SerializeTombstonesMetadata(tombstonesSettings.SharedTombstone);
            }
        }

        /// <summary>
        /// Restarts background generation, then collects view models for the filtered rows in
        /// order. For each row it waits for the big preview file, with a timeout per signal, and
        /// stops early on a timeout or when the preview limit is reached. dictDataLinks maps each
        /// small preview path to its row index.
        /// </summary>
        private List<PuImageBaseViewModel> InitializeTombstones(ITombstoneLayoutUpdater layoutUpdater, Dictionary<string, int> dictDataLinks, TombstonesSettings tombstonesSettings,
            TombstoneLayoutViewModel tombstoneLayout, EventHandler<PuCheckBoxImageViewModel> tombstonesSelectionChanged, List<int> filteredElements)
        {
            string tombstonePreviewsFolder = tombstonesSettings.SharedTombstone.PptTombstone.TombstonesPreviewsFolder;
            AutoResetEvent resetEvent = new AutoResetEvent(false);

            // A previous generation is cancelled and awaited before the new one starts. An
            // AggregateException made only of cancellations is ignored and any other one
            // propagates.
            if (_previewsTask is { IsCompleted: false })
            {
                _previewCancellationTokenSource?.Cancel();
                try
                {
                    _previewsTask.Wait();
                }
                catch (AggregateException e) when (e.InnerExceptions.All(e => e is OperationCanceledException))
                {
                    // ignored
                }
            }
            _previewCancellationTokenSource = new CancellationTokenSource();
            _previewsTask = GenerateAllPreviewsImageIfNeededAsync(layoutUpdater, tombstonesSettings, filteredElements, resetEvent, _previewCancellationTokenSource.Token);

            List<PuImageBaseViewModel> returns = new List<PuImageBaseViewModel>(filteredElements.Count);
            bool needGenerationWaiting = false;
            // nbImageToLoad starts at 1 and grows only for previews that had to be waited for.
            // With MaxPreviewToGenerate 3, the loop stops at the next row after two waited
            // previews; previews already on disk never count.
            for (int i = 0, nbImageToLoad = 1; i < filteredElements.Count; i++)
            {
                int index = filteredElements[i];
                (string imagePath, string bigImagePath) = GetImagePath(tombstonesSettings, tombstoneLayout.SlideIndex, index, tombstonePreviewsFolder);
                
                bool imageWaited = false;
                // Each signal triggers a recheck of the file. The first wait shows or updates the
                // progress dialog; a 2000 ms period with no signal ends the wait.
                while (!File.Exists(bigImagePath))
                {
                    if (!needGenerationWaiting)
                    {
                        needGenerationWaiting = true;
                        if (ProgressManager.IsActive)
                        {
                            ProgressManager.Update(Translations.GENERATING_TOMBSTONE_PREVIEWS);
                        }
                        else
                        {
                            ProgressManager.Show(Translations.INITIALIZING_TOMBSTONES, Translations.GENERATING_TOMBSTONE_PREVIEWS, 250);
                        }
                    }
                    if (resetEvent.WaitOne(PREVIEW_IMAGE_CREATION_TIMEOUT))
                    {
                        imageWaited = true;
                        continue;
                    }
                    break;
                }

                // A preview still missing after the timeout ends the whole list, so later rows are
                // not returned.
                if (!File.Exists(bigImagePath))
                {
                    LogHelper.Debug($"Tombstones images '{imagePath}' and '{bigImagePath}' not created after the timeout expired.");
                    break;
                }

                (PuLibraryItemResource puLibraryItemResource, PuSize imageSize, PuSize secondImageSize) = GetPuImageFromImageFilePath(imagePath, bigImagePath);
                returns.Add(CreateImageViewModel(puLibraryItemResource, imageSize, secondImageSize, tombstonesSelectionChanged, _userSettingsPpt.TombstonesMultiInsertion));
                // Keyed by small preview path; an existing entry for the same path is replaced.
                dictDataLinks[imagePath] = index;

                if (nbImageToLoad >= tombstonesSettings.MaxPreviewToGenerate)
                {
                    break;
                }

                if (imageWaited)
                {
                    nbImageToLoad++;
                }
            }

            // Closed on every path, including when no waiting happened.
            ProgressManager.Close();
            return returns;
        }

        /// <summary>
        /// Without multi-insertion a plain image with the small size is created; with it a checkbox
        /// image also gets the big size and the selection handler.
        /// </summary>
        private static PuImageBaseViewModel CreateImageViewModel(PuLibraryItemResource puLibraryItemResource, PuSize imageSize, PuSize secondImageSize, EventHandler<PuCheckBoxImageViewModel> tombstonesSelectionChanged, bool multiInsertionEnabled)
        {
            if (!multiInsertionEnabled)
            {
                return new PuImageViewModel(puLibraryItemResource, (int)imageSize.Width.Round(), (int)imageSize.Height.Round());
            }
            return new PuCheckBoxImageViewModel(puLibraryItemResource, (int)imageSize.Width.Round(), (int)imageSize.Height.Round(), (int)secondImageSize.Width.Round(), (int)secondImageSize.Height.Round(), tombstonesSelectionChanged);
        }

        /// <summary>
        /// Returns the cached sizes when present. Otherwise it reads both image files and builds
        /// sizes with a nominal width of 240 (480 for the big one) and the file's height, passes
        /// the actual pixel size to SetPreviewSize, and caches the result.
        /// </summary>
        private TombstoneMetadata GetTombstoneMetadata(string imageFilePath, string bigImagePath)
        {
            if (_tombstonePreviewsDictionary.TryGetValue(imageFilePath, out TombstoneMetadata metadata))
            {
                return metadata;
            }

            ImageParser.GetImageSizeFromFile(imageFilePath, out int outImageWidth, out int outImageHeight);
            ImageParser.GetImageSizeFromFile(bigImagePath, out int outBigImageWidth,out int outBigImageHeight);
            PuSize imageSize = new PuSize(MAX_IMAGE_WIDTH, outImageHeight);
            imageSize.SetPreviewSize(outImageWidth, outImageHeight);
            PuSize secondImageSize = new PuSize(MAX_IMAGE_WIDTH*2, outBigImageHeight);
            secondImageSize.SetPreviewSize(outBigImageWidth, outBigImageHeight);
            metadata = new TombstoneMetadata
            {
                TombstonePreviewImagePath = imageFilePath,
                TombstonePreviewSize = imageSize,
                TombstoneSecondPreviewSize = secondImageSize
            };
            // TryAdd keeps an entry added by another thread in the meantime; the locally built
            // value is still returned.
            _tombstonePreviewsDictionary.TryAdd(imageFilePath, metadata);
            return metadata;
        }

        /// <summary>
        /// Wraps the two preview paths in a library resource with empty metadata, together with
        /// their sizes.
        /// </summary>
        private (PuLibraryItemResource puLibraryItemResource, PuSize imageSize, PuSize secondImageImageSize) GetPuImageFromImageFilePath(string imageFilePath, string bigImagePath)
        {
            TombstoneMetadata tombstoneMetadata = GetTombstoneMetadata(imageFilePath, bigImagePath);
            return (new PuLibraryItemResource(string.Empty, "", "", imageFilePath, bigImagePath, "", null, null, null, new List<PuCategoryViewModel>(), null, null, string.Empty),
                tombstoneMetadata.TombstonePreviewSize, tombstoneMetadata.TombstoneSecondPreviewSize);
        }

        /// <summary>
        /// Only positive results are cached, so a preview that appears later is found on the next
        /// call.
        /// </summary>
        private bool PreviewExists(string previewPath)
        {
            if (!_existingPreviews.Contains(previewPath))
            {
                if (!File.Exists(previewPath))
                {
                    return false;
                }

                _existingPreviews.Add(previewPath);
            }
            return true;
        }

        /// <summary>
        /// Builds "&lt;slide&gt;_&lt;id&gt;_&lt;date&gt;.png" and the same with "_big.png", e.g.
        /// slide 2, id A17 and date string M give 2_A17_M.png and 2_A17_M_big.png. Without an id
        /// column a new Guid is used as the name.
        /// </summary>
        private (string imagePath, string bigImagePath) GetImagePath(TombstonesSettings tombstonesSettings, int layoutSlideIndex, int index, string tombstonePreviewsFolder)
        {
            string prefix = layoutSlideIndex.ToString()+"_";
            string path;

            Header idHeader = tombstonesSettings.Headers.Values.FirstOrDefault(h => h is IdHeader);
            if (idHeader != null)
            {
                FilterValue idValue = idHeader.Data[index];
                path = Path.Combine(tombstonePreviewsFolder, prefix + idValue.DisplayValue + "_" + _modificationDateStr);
            }
            else
            {
                path = Path.Combine(tombstonePreviewsFolder, $"{prefix}{Guid.NewGuid()}_{_modificationDateStr}");
            }
            return (path + ".png", path + "_big.png");
        }

        /// <summary>
        /// Gives Layout_&lt;slide&gt;_&lt;date&gt;.png, e.g. Layout_3_M.png, so a new tombstone
        /// version does not reuse old layout images.
        /// </summary>
        private string GetLayoutImagePath(string tombstonePreviewsFolder, int layoutSlideIndex)
        {
            return Path.Combine(tombstonePreviewsFolder, $"Layout_{layoutSlideIndex}_{_modificationDateStr}{".png"}");
        }

        /// <summary>
        /// Inserts the chosen rows from one layout slide into the presentation through a temporary
        /// copy and returns the list produced by the updater; its count is recorded as feature
        /// usage.
        /// </summary>
        public List<int> InsertTombstones(IPptPresentation presentation, List<int> tombstoneIndexes, TombstonesSettings tombstonesSettings, int tombstoneLayoutSlideIndex, string tombstonesImagesFolder, int slideIndex)
        {
            List<int> returns;
            using (TempFileCopy tempPptTombstone = new TempFileCopy(tombstonesSettings.SharedTombstone.PptTombstone.LocalPath))
            {
                using (ITombstoneLayoutUpdater layoutUpdater = CreateLayoutUpdater(tempPptTombstone.File))
                {
                    // The counts are copied before Open so a change made during opening or
                    // insertion can be detected.
                    var oldCounts = new Dictionary<int, int>(_tombstonesCountPerSlide);

                    layoutUpdater.Open(tempPptTombstone.File, _tombstonesCountPerSlide);
                    layoutUpdater.GoToSlide(tombstoneLayoutSlideIndex);
                    returns = layoutUpdater.InsertTombstonesSlideInCurrentPresentation(presentation, tombstoneIndexes, tombstonesSettings, tombstonesImagesFolder, slideIndex, _slideHelper);
                    // Ordering by key makes the comparison independent of dictionary enumeration
                    // order; any difference rewrites the metadata file.
                    if (!oldCounts.OrderBy(kvp => kvp.Key).SequenceEqual(_tombstonesCountPerSlide.OrderBy(kvp => kvp.Key)))
                    {
                        SerializeTombstonesMetadata(tombstonesSettings.SharedTombstone);
                    }
                }
                FeatureUsageHelper.Update("PPT.LIBRARY.TOMBSTONES.INSERT", returns.Count);
                return returns;
            }
        }
    }
}
