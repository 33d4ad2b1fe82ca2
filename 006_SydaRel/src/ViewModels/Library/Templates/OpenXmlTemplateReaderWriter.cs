/*
 * Keeps a disk cache for one template presentation and serves slide view models and section
 * categories from it. The cache holds one single-slide presentation per slide, a preview image per
 * slide and a metadata file. Initialize loads the metadata file when it can; otherwise it starts a
 * background extraction that streams slide information through a blocking collection. Three
 * manual-reset events let callers wait for the section read, the whole initialization and image
 * creation. PrepareLibrary then builds any missing cache files and previews, with one repair
 * attempt if the template is reported corrupted. Adding or removing slides edits the template and
 * renumbers cache files, slide information, metadata and preview names together.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using DirectoryHelper = ZaltaVan.Model.Helpers.DirectoryHelper;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.ViewModels.Images;
using SydaRel.Model.Export;
using SydaRel.Model.Library;
using SydaRel.Model.Library.Templates;
using SydaRel.Model.OpenXml;
using PuCommon.Model;
using ZaltaVan.Model;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZaltaVan.Model.Enums;

namespace SydaRel.ViewModels.Library.Templates
{
    /// <summary>
    /// Public readers block on the events before touching the shared slide state, because that
    /// state is filled on background threads.
    /// </summary>
    internal class OpenXmlTemplateReaderWriter
    {
        /// <summary>
        /// Limit used by the string overload of WaitForInitializationCompletion before an add or
        /// remove is cancelled.
        /// </summary>
        private const int ACCEPTABLE_TIMEOUT_FOR_INITIALIZATION_MS = 30 * 1000;
        /// <summary>
        /// Period of the timer that refreshes the progress message while cache files and images are
        /// being built.
        /// </summary>
        private const int PROGRESS_MESSAGE_PERIOD_MS = 2 * 1000;
        /// <summary>
        /// Starts signaled so waits return at once until CreateImages resets it; every outcome in
        /// CreateImages sets it again.
        /// </summary>
        private readonly ManualResetEvent _completeImagesCreationResetEvent = new ManualResetEvent(true);
        /// <summary>
        /// Starts signaled, so Initialize's zero-timeout wait reads "no read in progress".
        /// StartReadFromPresentationAsync resets it for the length of the background read.
        /// </summary>
        private readonly ManualResetEvent _completeInitializationResetEvent = new ManualResetEvent(true);
        private readonly string _cacheFolder;
        /// <summary>
        /// Supplies the source name shown in progress messages and notifications and the id given
        /// to every image view model.
        /// </summary>
        private readonly PuCategory _horizontalCategory;
        /// <summary>
        /// Maps a preview image path to the first view model created for it, so export events can
        /// refresh that view model. Locked on every access because export events arrive on the
        /// export thread.
        /// </summary>
        private readonly Dictionary<string, PuImageBaseViewModel> _imagesViewModelByPreviewPath;
        private readonly INotificationManager _notificationManager;
        private readonly string _previewFolder;
        /// <summary>
        /// Gates GetCategories and GetNextImageViewModels. It is set as soon as the slide count and
        /// sections are known, before every slide has been read.
        /// </summary>
        private readonly ManualResetEvent _sectionsReadResetEvent = new ManualResetEvent(true);

        private readonly string _templateFilePath;
        private readonly ITemplatesImageHelper _templatesImageHelper;

        /// <summary>
        /// Set only after a successful metadata read. It makes GetSlideInformation index into
        /// _slidesInformation instead of taking from the stream.
        /// </summary>
        private bool _allImagesAreLoaded;
        /// <summary>
        /// Carries slide information from the background extraction to GetSlideInformation as each
        /// slide is read. Completing it tells consumers no more items will arrive.
        /// </summary>
        private BlockingCollection<TemplateSlideInformation> _blockingCollection;
        /// <summary>
        /// Passed to the exporter as an out argument, so it names this field's storage and the
        /// exporter's writes land here directly. The progress timer reads it.
        /// </summary>
        private int _currentSlideNumber;
        /// <summary>
        /// Creation date of the loaded metadata. Initialize skips reloading while this is not older
        /// than the template's last write time.
        /// </summary>
        private DateTime _lastMetadataCreationDate;
        private Dictionary<uint, string> _sectionsNameBySlideId;

        private List<TemplateSlideInformation> _slidesInformation;
        /// <summary>
        /// Starts at int.MaxValue so the "all loaded" check in GetNextImageViewModels cannot end
        /// paging before the real count is read.
        /// </summary>
        private int _templateSlidesCount = int.MaxValue;

        public OpenXmlTemplateReaderWriter(string templateFilePath, PuCategory horizontalCategory, string rootCacheFolder,
            string templateCacheFolderName, string previewFolder, INotificationManager notificationManager,
            ITemplatesImageHelper templatesImageHelper)
        {
            _templatesImageHelper = templatesImageHelper;
            _templateFilePath = templateFilePath;
            _horizontalCategory = horizontalCategory;
            _previewFolder = previewFolder;
            _notificationManager = notificationManager;
            // Each template gets its own subfolder under the root cache folder, created before any
            // read or write into it.
            _cacheFolder = Path.Combine(rootCacheFolder, templateCacheFolderName);
            DirectoryHelper.CreateDirectory(_cacheFolder);
            _blockingCollection = new BlockingCollection<TemplateSlideInformation>();
            _imagesViewModelByPreviewPath = new Dictionary<string, PuImageBaseViewModel>();
            _lastMetadataCreationDate = DateTime.MinValue;
            // Runs at once, so a new instance either holds metadata-loaded data or has a
            // background read under way.
            Initialize();
        }

   

        /// <summary>
        /// Loads sections and slide information from the metadata file and returns true on success.
        /// Because the list is then complete, the stream is completed empty and _allImagesAreLoaded
        /// switches GetSlideInformation to indexed reads. On an exception, the cache folder is
        /// wiped so the next attempt rebuilds from the presentation. A plain "no usable metadata"
        /// result returns false with no cleanup.
        /// </summary>
        private bool ReadFromMetadata()
        {
            try
            {
                if (LibraryTemplateMetadataHelper.TryCreateInformationFromMetadataFile(GetMetadataFilePath(),
                    _templateFilePath, out TemplatePresentationInformation templateInformation))
                {
                    _sectionsNameBySlideId = templateInformation.SectionsNameBySlideId;
                    _slidesInformation = templateInformation.SlideInformations;
                    _templateSlidesCount = templateInformation.SlideInformations.Count;
                    _lastMetadataCreationDate = templateInformation.Date;
                    _allImagesAreLoaded = true;
                    // Nothing will be added to the stream in this mode, so completing it keeps
                    // GetSlideInformation from blocking.
                    _blockingCollection.CompleteAdding();
                    // Even with valid metadata, single-slide files or previews may be missing on
                    // disk, so the cache is checked and rebuilt here.
                    PrepareLibrary();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A progress window may still be open from PrepareLibrary, so it is closed before
                // the cache is cleaned.
                ProgressManager.Close();
                LogHelper.Error(ex);
                LibraryTemplateMetadataHelper.CleanCache(_cacheFolder);
            }

            return false;
        }

        /// <summary>
        /// The resets and the new collection run before the first await, so they are done by the
        /// time Initialize returns. Waiters therefore block from that point on. The initialization
        /// event is set again however the background extraction ends.
        /// </summary>
        private async Task StartReadFromPresentationAsync()
        {
            try
            {
                _sectionsReadResetEvent.Reset();
                _completeInitializationResetEvent.Reset();
                // A fresh collection is needed because ReadFromMetadata may already have completed
                // the previous one for adding.
                _blockingCollection = new BlockingCollection<TemplateSlideInformation>();
                await Task.Run(() =>
                {
                    try
                    {
                        ExtractSectionsAndSlidesInformation();
                    }
                    catch (Exception e)
                    {
                        // Completing the stream on failure releases any consumer blocked in Take.
                        _blockingCollection.CompleteAdding();
                        LogHelper.Error(e);
                    }
                });
                _completeInitializationResetEvent.Set();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public bool WaitForInitializationCompletion(int millisecondsTimeout = -1)
        {
            return _completeInitializationResetEvent.WaitOne(millisecondsTimeout);
        }


        public bool WaitForImagesCreationCompletion(int millisecondsTimeout = -1) => _completeImagesCreationResetEvent.WaitOne(millisecondsTimeout);

        /// <summary>
        /// Does nothing while a background read is running, or while the loaded metadata is at
        /// least as new as the template file (compared in UTC). Otherwise it tries the metadata
        /// file first and falls back to reading the presentation without awaiting it.
        /// </summary>
        public void Initialize()
        {
            if (!WaitForInitializationCompletion(0))
            {
                return;
            }

            // On the first call _lastMetadataCreationDate is DateTime.MinValue, so this check
            // never stops the first load.
            if (_lastMetadataCreationDate >= File.GetLastWriteTimeUtc(_templateFilePath))
            {
                return;
            }

            if (!ReadFromMetadata())
            {
                StartReadFromPresentationAsync();
            }
        }

        /// <summary>
        /// Reads the template with a progress window shown. If the file is in use, it adds an error
        /// notification and stops without rebuilding the cache. The finally block always releases
        /// section waiters, completes the stream and closes the progress window. Only after a
        /// successful read is the old cache wiped, fresh metadata written and the library prepared.
        /// </summary>
        private void ExtractSectionsAndSlidesInformation()
        {
            try
            {
                using (var slidesReader = new OpenXmlSlidesInformationExtractor(_templateFilePath))
                {
                    ProgressManager.Show(
                        Translations.MESSAGE_BOX_TEXT_EXTRACTING_INFORMATION_ABOUT_THE_TEMPLATES_IN_THE_LIBRARY,
                        Translations.MESSAGE_BOX_TITLE_EXTRACTING_INFORMATION_ABOUT_THE_TEMPLATES_IN_THE_LIBRARY,
                        250);
                    ExtractSectionsAndSlidesInformation(slidesReader);
                }
            }
            catch (PuIOException)
            {
                _notificationManager.AddNotification(new Notification(
                    string.Format(
                        Translations
                            .NOTIFICATION_TEXT_THE_TEMPLATE_LIBRARY_FILE_X_IS_ALREADY_IN_USE_PLEASE_CLOSE_THE_PRESENTATION_Y_AND_RETRY_YOUR_OPERATION,
                        _templateFilePath, Path.GetFileName(_templateFilePath)),
                    Translations
                        .NOTIFICATION_TITLE_THE_TEMPLATE_LIBRARY_FILE_X_IS_ALREADY_IN_USE_PLEASE_CLOSE_THE_PRESENTATION_Y_AND_RETRY_YOUR_OPERATION,
                    NotificationType.Error), true);
                return;
            }
            finally
            {
                _sectionsReadResetEvent.Set();
                // Completing the stream here also covers the early return when the presentation
                // does not exist, so consumers end their reads instead of waiting.
                _blockingCollection.CompleteAdding();
                ProgressManager.Close();
            }

            LibraryTemplateMetadataHelper.CleanCache(_cacheFolder);
            UpdateMetadataFile();
            PrepareLibrary();
        }

        /// <summary>
        /// Returns at once if the presentation is missing, which leaves the sections null and the
        /// slide count at int.MaxValue.
        /// </summary>
        private void ExtractSectionsAndSlidesInformation(OpenXmlSlidesInformationExtractor slidesReader)
        {
            if (!slidesReader.PresentationExists())
            {
                return;
            }
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                _templateSlidesCount = slidesReader.GetSlidesCount();
                _sectionsNameBySlideId = slidesReader.GetSectionsBySlides();
            }
            finally
            {
                // Set in a finally block so section waiters are released even if reading the count
                // or sections throws.
                _sectionsReadResetEvent.Set();
            }

            // Items are pushed into the stream as they are read, while the full list is also
            // returned for the metadata file and for PrepareLibrary.
            _slidesInformation = slidesReader.ExtractInformation(_sectionsNameBySlideId, _blockingCollection);
            // Prints only the minute, second and millisecond components of the elapsed time. For
            // example, 75.3 s prints as 1 min 15 s 300 ms.
            LogHelper.Information(
                $"Extract Information: ELAPSED TIME = {stopwatch.Elapsed.Minutes} min {stopwatch.Elapsed.Seconds} s {stopwatch.Elapsed.Milliseconds} ms");
        }

        private void UpdateMetadataFile()
        {
            // Overwrites the metadata file with the current in-memory slide list and section map,
            // so it has to run after every change to either.
            LibraryTemplateMetadataHelper.CreateMetadataFile(GetMetadataFilePath(), _slidesInformation,
                _sectionsNameBySlideId);
        }

        /// <summary>
        /// Builds missing cache content. Only a Corrupted status triggers the single repair
        /// attempt. After a successful fix, the cache and metadata are regenerated and preparation
        /// runs once more, with its result ignored. A failed fix ends in a warning notification.
        /// </summary>
        private void PrepareLibrary()
        {
            if (_slidesInformation == null)
            {
                return;
            }

            ISingleSlidePresentationFileNaming naming = new PresentationNaming();
            if (TryPrepareLibrary(naming) != OfficeDocumentOpenStatus.Corrupted)
            {
                return;
            }

            LogHelper.Warning("Template file is corrupted, attempt to fix the template file.");
            if (TryFixCorruptedLibrary())
            {
                LogHelper.Information("Template file has been fixed, re generate template cache files.");
                LibraryTemplateMetadataHelper.CleanCache(_cacheFolder);
                UpdateMetadataFile();
                TryPrepareLibrary(naming);
            }
            else
            {
                _notificationManager.AddNotification(new Notification(
                    Translations
                        .NOTIFICATION_TEXT_THE_TEMPLATE_FILE_SEEMS_TO_BE_CORRUPTED_AND_AN_ATTEMPT_TO_FIX_IT_HAS_FAILED_OPEN_THE_TEMPLATE_FILE_WITH_POWERPOINT_TO_TRY_TO_REPEAR_IT_OR_USE_A_PREVIOUS_VERSION_OF_THE_FILE,
                    Translations
                        .NOTIFICATION_TITLE_THE_TEMPLATE_FILE_SEEMS_TO_BE_CORRUPTED_AND_AN_ATTEMPT_TO_FIX_IT_HAS_FAILED_OPEN_THE_TEMPLATE_FILE_WITH_POWERPOINT_TO_TRY_TO_REPEAR_IT_OR_USE_A_PREVIOUS_VERSION_OF_THE_FILE,
                    NotificationType.Warning),
                    true);
            }
        }

        private bool TryFixCorruptedLibrary()
        {
            using (var corruptedPresentationCorrector =
                new OpenXmlCorruptedPresentationCorrector(_templateFilePath))
            {
                // Applies one specific repair: adding a missing relationship for theme custom
                // data.
                return corruptedPresentationCorrector.TryFixThemeXmlCustomDataMissingRelationship();
            }
        }

        /// <summary>
        /// Returns Ok without work when every slide has its single-slide file and its preview.
        /// Otherwise it splits the file in the background while CreateImages opens the template for
        /// image export. It returns the status of that open, which is how corruption reaches
        /// PrepareLibrary.
        /// </summary>
        private OfficeDocumentOpenStatus TryPrepareLibrary(ISingleSlidePresentationFileNaming naming)
        {
            // check missing file
            var isMissingFile =
                _slidesInformation.Any(information =>
                    !File.Exists(Path.Combine(_cacheFolder, naming.GetName(information.SlideNumber))));

            // check missing preview image for each slide
            var imagesToCreate = _slidesInformation.Select(i =>
                    new SlideExportDescription(i.SlideNumber,
                        GetImageFilePath(i.SlideNumber)))
                .Where(
                    i => !File.Exists(i.ImageFilePath));

            // imagesToCreate is a lazy query, so File.Exists is checked again when CreateImages
            // materializes it.
            var isMissingImage = imagesToCreate.Any();

            // no missing file and no missing preview image
            if (!isMissingImage && !isMissingFile)
            {
                return OfficeDocumentOpenStatus.Ok;
            }

            var hasShowProgress = false;
            // A progress window opened by someone else is reused and left open. hasShowProgress
            // records whether this method must close it.
            if (!ProgressManager.IsActive)
            {
                // show a progress of the operations
                hasShowProgress = true;
                ProgressManager.Show(Translations.MESSAGE_BOX_TITLE_PREPARING_THE_TEMPLATES_LIBRARY,
                    Translations.MESSAGE_BOX_TEXT_PREPARING_THE_TEMPLATES_LIBRARY, 0);
            }

            // updating show the progress
            var timer = new Timer(UpdateSplitFileProgress, new[] {isMissingFile, isMissingImage}, 0,
                PROGRESS_MESSAGE_PERIOD_MS);
            // The timer fires immediately and then every two seconds on a pool thread, with the
            // two flags passed as its state.
            Task task = null;
            // split all template file and create single slide presentation
            if (isMissingFile)
            {
                task = SplitFile();
            }

            // create image for each slide 
            var statusResult = CreateImages(imagesToCreate);

            // CreateImages returns once the template is opened, not when images are done. This
            // wait covers only the split, and exceptions from the split task come out here.
            task?.Wait();
            timer.Dispose();

            if (hasShowProgress)
            {
                ProgressManager.Close();
            }

            return statusResult;
        }

        /// <summary>
        /// Builds a progress text from the source name plus one line per unfinished step. The file
        /// line shows while fewer .pptx files exist than slides. For example, with 12 of 40 files
        /// present it reports 12 and 40. The image line shows while the exporter's current slide
        /// number is below the slide count.
        /// </summary>
        private void UpdateSplitFileProgress(object missingInfo)
        {
            var missingFilesAndImage = (bool[]) missingInfo;
            var count = Directory.EnumerateFiles(_cacheFolder, "*.pptx").Count();
            var isMissingFile = missingFilesAndImage[0] && count < _slidesInformation.Count;
            var isMissingImage = missingFilesAndImage[1];
            var progressMessage = string.Format(Translations.SOURCE_X_COLON, _horizontalCategory.Name);
            if (isMissingFile)
            {
                progressMessage += Environment.NewLine + string.Format(
                    Translations
                        .PROGRESS_MESSAGE_CREATION_OF_CACHE_FILE_OF_TEMPLATE_X_Y_LOWER,
                    count, _slidesInformation.Count);
            }

            if (isMissingImage && _currentSlideNumber < _slidesInformation.Count)
            {
                progressMessage += Environment.NewLine + Translations.OPENING_THE_TEMPLATE_LIBRARY_FILE;
            }

            ProgressManager.Update(progressMessage);
        }

        /// <summary>
        /// Returns a completed task when there is nothing to split. Otherwise every existing .pptx
        /// file in the cache folder is deleted and all slides are exported again in the background,
        /// because an incomplete set is never patched.
        /// </summary>
        private Task SplitFile()
        {
            if (_slidesInformation == null)
            {
                return Task.CompletedTask;
            }

            ISingleSlidePresentationFileNaming naming = new PresentationNaming();
            // no missing file
            var isMissingFile =
                _slidesInformation.All(information =>
                    File.Exists(Path.Combine(_cacheFolder, naming.GetName(information.SlideNumber))));
            // Despite its name, this flag is true when every single-slide file already exists.
            if (isMissingFile)
            {
                return Task.CompletedTask;
            }

            // remove old cache files if incomplete
            foreach (var file in Directory.EnumerateFiles(_cacheFolder, "*.pptx"))
            {
                File.Delete(file);
            }

            try
            {
                // The catch only sees exceptions thrown while scheduling. Exceptions inside the
                // export travel in the returned task.
                return Task.Run(() =>
                {
                    OpenXmlSlidesExporter.ExportAllSlidesToSingleSlidePresentations(_templateFilePath, _cacheFolder,
                        new PresentationNaming(), _notificationManager);
                    LogHelper.Debug("All template cache files have been created.");
                });
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Opens the template on a pool thread and blocks only until the open succeeds or fails. On
        /// success the export continues in the background and signals
        /// _completeImagesCreationResetEvent at the end. A failure to open maps to FileNotFound,
        /// Corrupted for a bad-format error, or Timeout for anything else. All paths set both
        /// events so neither waiter hangs.
        /// </summary>
        private OfficeDocumentOpenStatus CreateImages(IEnumerable<SlideExportDescription> imagesToCreate)
        {
            var fileOpenedResetEvent = new ManualResetEventSlim();
            // Timeout is the default, and the generic catch sets it again for any unexpected
            // exception.
            var status = OfficeDocumentOpenStatus.Timeout;
            _completeImagesCreationResetEvent.Reset();
            var slideExportDescriptions = imagesToCreate.ToList();
            // Notifications are shown only for large jobs. With 51 missing images both notices
            // appear; with 50 or fewer, neither does.
            var shouldShowNotification = slideExportDescriptions.Count > 50;
            Task.Run(() =>
            {
                try
                {
                    using (var slideExporter = new SlideExporterWithAspose(_templateFilePath))
                    {
                        // Reaching this line means the constructor opened the file, so the caller
                        // can be released with Ok.
                        status = OfficeDocumentOpenStatus.Ok;
                        fileOpenedResetEvent.Set();
                        // Subscribed before Export so every image written refreshes any view model
                        // already shown for it.
                        slideExporter.FileExportedEventHandler += SlideExporter_FileExportedEventHandler;
                        try
                        {
                            slideExporter.Export(slideExportDescriptions,
                                out _currentSlideNumber);
                            _completeImagesCreationResetEvent.Set();
                            if (shouldShowNotification)
                            {
                                _notificationManager.AddNotification(new Notification(
                                    string.Format(
                                        Translations
                                            .NOTIFICATION_TEXT_ALL_THUMBNAILS_OF_THE_TEMPLATES_FROM_X_HAVE_BEEN_CREATED,
                                        _horizontalCategory.Name),
                                    Translations
                                        .NOTIFICATION_TITLE_ALL_THUMBNAILS_OF_THE_TEMPLATES_FROM_X_HAVE_BEEN_CREATED,
                                    NotificationType.Information), true);
                            }
                        }
                        catch (Exception e)
                        {
                            // An export failure after a successful open still reports Ok to the
                            // caller; it is only logged, and the completion event is still set.
                            _completeImagesCreationResetEvent.Set();
                            LogHelper.Error(e);
                        }
                    }
                }
                catch (FileNotFoundException e)
                {
                    LogHelper.Error(e);
                    status = OfficeDocumentOpenStatus.FileNotFound;
                    fileOpenedResetEvent.Set();
                    _completeImagesCreationResetEvent.Set();
                }
                catch (PuBadFormatException e)
                {
                    LogHelper.Error(e);
                    status = OfficeDocumentOpenStatus.Corrupted;
                    fileOpenedResetEvent.Set();
                    _completeImagesCreationResetEvent.Set();
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                    status = OfficeDocumentOpenStatus.Timeout;
                    fileOpenedResetEvent.Set();
                    _completeImagesCreationResetEvent.Set();
                }
            });
            // The background task sets this event on every path, so the wait cannot hang on an
            // exception.
            fileOpenedResetEvent.Wait();
            // This notice is added only after the open succeeds. The "all thumbnails created"
            // notice is added by the background task once the export finishes.
            if (status == OfficeDocumentOpenStatus.Ok && shouldShowNotification)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations
                        .NOTIFICATION_TEXT_POWER_USER_IS_GENERATING_THE_TEMPLATE_THUMBNAILS_IN_THE_BACKGROUND,
                    Translations
                        .NOTIFICATION_TITLE_POWER_USER_IS_GENERATING_THE_TEMPLATE_THUMBNAILS_IN_THE_BACKGROUND),
                    true);
            }

            return status;
        }

        /// <summary>
        /// Runs on the export thread. The lookup happens under the lock, but the refresh happens
        /// outside it. Images with no view model yet are skipped; they load from disk when their
        /// view model is created later.
        /// </summary>
        private void SlideExporter_FileExportedEventHandler(object sender, ImageExportedEventArgs e)
        {
            PuImageBaseViewModel image;
            bool found;
            lock (_imagesViewModelByPreviewPath)
            {
                found = _imagesViewModelByPreviewPath.TryGetValue(e.ExportedImageFilePath, out image);
            }

            if (found)
            {
                image.RefreshPuImage();
            }
        }

        /// <summary>
        /// Hidden metadata file named after the template without its extension. For example,
        /// Library.pptx maps to ".Library" in the cache folder.
        /// </summary>
        private string GetMetadataFilePath() =>
            Path.Combine(_cacheFolder, "." + Path.GetFileNameWithoutExtension(_templateFilePath));

        /// <summary>
        /// Waits without a timeout until sections are read, then returns the All category followed
        /// by the distinct section names under the given comparer. If there are no sections, or
        /// anything throws while building them, only All is returned.
        /// </summary>
        public List<PuTemplateCategory> GetCategories(IEqualityComparer<PuTemplateCategory> templateCategoryComparer)
        {
            // wait for initialization terminated
            _sectionsReadResetEvent.WaitOne();
            var categories = new List<PuTemplateCategory>
            {
                PuTemplateCategory.AllCategory
            };
            try
            {
                // the file of has no sections
                if (_sectionsNameBySlideId == null)
                {
                    return categories;
                }

                categories.AddRange(
                    _sectionsNameBySlideId?.Values.Select(CreateTemplate)
                        .Distinct(templateCategoryComparer).ToList() ?? new List<PuTemplateCategory>());
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }

            return categories;
        }

        private static PuTemplateCategory CreateTemplate(string sectionName)
        {
            return new PuTemplateCategory(sectionName);
        }

        /// <summary>
        /// Returns the next page of view models after loadedImagesCount. The page is clamped to the
        /// remaining slides. For example, with count 20, 30 loaded and 45 slides, the clamp is
        /// min(20, 15) = 15, slides 30 through 44 are built, and the result is flagged complete
        /// because 45 &gt;= 45. Any exception gives an empty Error result flagged complete.
        /// </summary>
        public LoadImageResult GetNextImageViewModels(int count, int loadedImagesCount,
            HashSet<string> hashSetImagePath)
        {
            // wait for initialization terminated
            _sectionsReadResetEvent.WaitOne();

            // Snapshot, because adding or removing slides changes the field while this method
            // runs.
            var templateSlidesCount = _templateSlidesCount;
            if (loadedImagesCount >= templateSlidesCount)
            {
                return new LoadImageResult(true, LoadImageResult.LoadImageStatus.NotLoaded, new List<PuImageBaseViewModel>());
            }

            var horizontalCategories = new List<PuCategoryViewModel>
            {
                PuCategoryViewModel.AllCategory,
                new PuCategoryTemplatesViewModel(_horizontalCategory.Id)
            };
            try
            {
                var endIndex = Math.Min(count, templateSlidesCount - loadedImagesCount);
                // The second argument is used as an exclusive end index, not a count.
                var libraryTemplateImagesViewModel = GetNextImageViewModels(loadedImagesCount,
                    loadedImagesCount + endIndex,
                    horizontalCategories, hashSetImagePath);
                var hasLoadedAllItems = loadedImagesCount + endIndex >= templateSlidesCount;
                return new LoadImageResult(hasLoadedAllItems,
                    LoadImageResult.LoadImageStatus.Loaded, libraryTemplateImagesViewModel);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return new LoadImageResult(true, LoadImageResult.LoadImageStatus.Error, new List<PuImageBaseViewModel>());
            }
        }

        /// <summary>
        /// Builds view models from startIndex up to the exclusive bound named count and stops early
        /// when the stream runs out. Each path is recorded in the caller's set. It is registered
        /// for refresh events only the first time it is seen.
        /// </summary>
        private List<PuImageBaseViewModel> GetNextImageViewModels(int startIndex, int count,
            List<PuCategoryViewModel> horizontal, HashSet<string> hashSetSlides)
        {
            var result = new List<PuImageBaseViewModel>();
            for (var i = startIndex; i < count; i++)
            {
                // In streaming mode this can block until the background read produces the next
                // slide.
                var slideInformation = GetSlideInformation(i);
                // end of available slide information
                if (slideInformation == null)
                {
                    break;
                }

                var imageViewModel = CreateImageViewModel(horizontal, slideInformation);
                lock (_imagesViewModelByPreviewPath)
                {
                    if (!_imagesViewModelByPreviewPath.ContainsKey(imageViewModel.PuLibraryItemResource.FilePath))
                    {
                        _imagesViewModelByPreviewPath.Add(imageViewModel.PuLibraryItemResource.FilePath, imageViewModel);
                    }
                }

                result.Add(imageViewModel);
                hashSetSlides.Add(imageViewModel.PuLibraryItemResource.FilePath);
            }

            return result;
        }

        /// <summary>
        /// This method allow only to get the template slides
        /// </summary>
        /// <param name="slideNumber">The template slide number</param>
        /// <returns>A tuple with the slide cached presentation file path and the relative 1-based slide index</returns>
        public (string, int) GetFileAndSlideIndex(int slideNumber)
        {
            // Each cached file holds a single slide, so the index is always 1. The file's
            // existence is not checked.
            ISingleSlidePresentationFileNaming naming = new PresentationNaming();
            return (Path.Combine(_cacheFolder, naming.GetName(slideNumber)), 1);
        }

        /// <summary>
        /// With metadata loaded, returns the slide at the given index, or falls through when the
        /// index is past the end. In streaming mode the index is ignored: Take hands out the next
        /// item in arrival order and removes it, so each slide is delivered once and calls must go
        /// forward in order. Returns null once the stream is completed and empty.
        /// </summary>
        private TemplateSlideInformation GetSlideInformation(int slideInformationIndex)
        {
            if (_allImagesAreLoaded && _slidesInformation != null && slideInformationIndex < _slidesInformation.Count)
            {
                return _slidesInformation[slideInformationIndex];
            }

            if (!_blockingCollection.IsAddingCompleted || _blockingCollection.Count > 0)
            {
                return _blockingCollection.Take();
            }

            return null;
        }

        /// <summary>
        /// Each image gets the All category plus its section, and one sub-category per text string
        /// on the slide. Width and height come from the slide information.
        /// </summary>
        private PuImageBaseViewModel CreateImageViewModel(List<PuCategoryViewModel> horizontalCategories,
            TemplateSlideInformation slideInformation)
        {
            var categories = new List<PuCategoryViewModel>
            {
                PuCategoryViewModel.AllCategory,
                new PuCategoryViewModel(slideInformation.SectionName)
            };
            var previewImageFilePath = GetImageFilePath(slideInformation.SlideNumber);
            var title = slideInformation.SlideTitle;
            var subCategories = new List<PuCategoryViewModel>(
                slideInformation.TextStrings.Select(t => new PuCategoryViewModel(t)));

            // It is assumed that all cached files are never modified, if in the future they can think of modifying the cache files, differentiating the 'Index' from the paths will be necessary
            return new PuImageViewModel(
                _templatesImageHelper.CreatePuImage(previewImageFilePath, title, categories, horizontalCategories, subCategories),
                slideInformation.Width,
                slideInformation.Height);
        }

        private string GetImageFilePath(int slideIndex)
        {
            return _templatesImageHelper.GetImageFilePath(slideIndex, _templateFilePath, _previewFolder,
                _horizontalCategory.Name);
        }

        /// <summary>
        /// Path of the preview for a slide past the current end. For example, with 40 slides and
        /// increment 1 it is the path for 41. With no slide list it counts from 1.
        /// </summary>
        public string GetNewImageFilePath(int increment)
        {
            return GetImageFilePath((_slidesInformation?.Count ?? 1) + increment);
        }

        /// <summary>
        /// Logs with the caller's name and returns false if initialization does not finish within
        /// 30 seconds.
        /// </summary>
        private bool WaitForInitializationCompletion(string methodName)
        {
            if (!WaitForInitializationCompletion(ACCEPTABLE_TIMEOUT_FOR_INITIALIZATION_MS))
            {
                LogHelper.Error($"{methodName}: Cancelling the current operation because initialization is taking too much time");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the chosen slides from presentationPath onto the end of the template. It then
        /// writes their single-slide cache files, appends their information and metadata, and
        /// renames previews for the new count. Returns false if initialization times out or the
        /// copy fails.
        /// </summary>
        public bool AddSlidesToTemplate(string presentationPath, IEnumerable<int> slidesPositions)
        {
            if (!WaitForInitializationCompletion(nameof(AddSlidesToTemplate)))
            {
                return false;
            }
            var positions = slidesPositions.Select(position => new SlideIdAndNumber(position)).ToList();
            // Copy slides to presentation
            if (!OpenXmlSlidesExporter.CopySlidesToOtherPresentation(presentationPath, positions, _templateFilePath,
                _notificationManager))
            {
                return false;
            }
            // At this point slide indices start from 0 but they need to be moved by the number of template slides
            // to get the slide indices in the mixed slides presentation
            var slideIdsAndIndex = new List<SlideIdAndNumber>();
            // New slides are numbered after the existing ones. For example, with 40 template
            // slides and 3 added, they become 41, 42 and 43, each paired with the SlideId from the
            // positions list.
            var slideIndex = _templateSlidesCount + 1;
            foreach (var slideIdAndNumber in positions)
            {
                slideIdsAndIndex.Add(new SlideIdAndNumber(slideIndex++, slideIdAndNumber.SlideId));
            }

            // Export slides to individual presentation files
            OpenXmlSlidesExporter.ExportSlidesToSingleSlidePresentationsImpl(_templateFilePath, _cacheFolder,
                new PresentationNaming(), slideIdsAndIndex, _notificationManager);
            // Update section info
            UpdateSlidesInformation(slideIdsAndIndex);
            // Update names and refresh preview files

            _templatesImageHelper.UpdateAllImageNames(_templateFilePath, _previewFolder, _slidesInformation.Count, _horizontalCategory.Name, false);
            return true;
        }

        /// <summary>
        /// Must run after the cache files for the new slides exist, because it reads each new slide
        /// back from its single-slide file. Every added slide inherits the last existing slide's
        /// section. If there are no slides yet the section is null and no mapping is recorded. The
        /// metadata file is rewritten at the end.
        /// </summary>
        private void UpdateSlidesInformation(IEnumerable<SlideIdAndNumber> idsAndIndex)
        {
            if (_slidesInformation == null)
            {
                _slidesInformation = new List<TemplateSlideInformation>();
            }

            var sectionName = _slidesInformation.LastOrDefault()?.SectionName;
            ISingleSlidePresentationFileNaming naming = new PresentationNaming();
            foreach (var slideIdAndNumber in idsAndIndex)
            {
                using (var reader =
                    new OpenXmlSlidesInformationExtractor(Path.Combine(_cacheFolder,
                        naming.GetName(slideIdAndNumber.SlideNumber))))
                {
                    var information = reader.ExtractInformationFirstSlide(sectionName, slideIdAndNumber.SlideNumber);
                    _slidesInformation.Add(information);
                    if (sectionName != null)
                    {
                        // Dictionary.Add throws if this slide id is already mapped.
                        _sectionsNameBySlideId.Add(slideIdAndNumber.SlideId, sectionName);
                    }
                }

                _templateSlidesCount++;
            }

            // Create section file
            UpdateMetadataFile();
        }

        /// <summary>
        /// The preview path is computed before anything is renumbered. RemoveSlide returns 0 when
        /// nothing was removed, and then nothing else changes. Otherwise the slide's files and
        /// section entry are removed, and later slides are shifted down in memory, in the metadata,
        /// in the preview names and in the cache file names.
        /// </summary>
        public bool RemoveSlideFromTemplate(int slideNumber)
        {
            if (!WaitForInitializationCompletion(nameof(RemoveSlideFromTemplate)))
            {
                return false;
            }
            var imageFilePath = GetImageFilePath(slideNumber);
            var slideId = OpenXmlSlidesWriter.RemoveSlide(_templateFilePath, slideNumber, _notificationManager);
            if (slideId == 0)
            {
                return false;
            }

            // Delete slide, preview, info and files
            FileHelper.Delete(GetFileAndSlideIndex(slideNumber).Item1);
            FileHelper.Delete(imageFilePath);
            _sectionsNameBySlideId.Remove(slideId);
            // Update file names on disk
            UpdateSlideInformationAfterDelete(slideNumber);
            UpdateMetadataFile();
            // Passes the count from before the deletion, the in-memory count plus 1, so the helper
            // can cover the old last slide.
            _templatesImageHelper.UpdateAllImageNames(_templateFilePath, _previewFolder, _slidesInformation.Count + 1, _horizontalCategory.Name, true);
            // Runs after _templateSlidesCount has been decremented, which the loop bounds in
            // UpdateCachePresentationNames depend on.
            UpdateCachePresentationNames(slideNumber);
            return true;
        }

        /// <summary>
        /// Precondition: a slide with this number must be in the list, because RemoveAt(-1) throws
        /// otherwise. Later slides are replaced with clones numbered one lower.
        /// </summary>
        private void UpdateSlideInformationAfterDelete(int slideNumberDeleted)
        {
            var index = -1;
            for (var i = 0; i < _slidesInformation.Count; i++)
            {
                if (_slidesInformation[i].SlideNumber == slideNumberDeleted)
                {
                    index = i;
                }
                else if (_slidesInformation[i].SlideNumber > slideNumberDeleted)
                {
                    _slidesInformation[i] = TemplateSlideInformation.CloneWithDecrementSlideNumber(_slidesInformation[i]);
                }
            }

            _slidesInformation.RemoveAt(index);
            _templateSlidesCount--;
        }

        /// <summary>
        /// Shifts cache files down one number in ascending order, so each target name is already
        /// free. For example, with 10 slides and slide 4 deleted, the count is now 9 and files 5
        /// through 10 become 4 through 9.
        /// </summary>
        private void UpdateCachePresentationNames(int slideDeletedNumber)
        {
            ISingleSlidePresentationFileNaming naming = new PresentationNaming();
            for (var i = slideDeletedNumber + 1; i <= _templateSlidesCount + 1; i++)
            {
                var oldPath = Path.Combine(_cacheFolder, naming.GetName(i));
                var newPath = Path.Combine(_cacheFolder, naming.GetName(i - 1));
                File.Move(oldPath, newPath);
            }
        }
    }
}
