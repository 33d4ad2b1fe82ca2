/*
 * Base for template libraries whose slides are grouped into vertical categories and loaded page by
 * page. A reader/writer is created on first use and chosen by the file: a missing file, an Open
 * XML PowerPoint file, or the binary format. Each public operation brackets its reader calls with
 * BeginSession and EndSession. Loaded images accumulate in LoadedImages, and HashSetSlides is
 * passed to the reader; both restart when the file's modification date changes. A static list of
 * preview suffixes, filled whenever a template path is set, lets TryCleanUnusedPreviews delete
 * previews that no registered suffix matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using ZaltaVan.ViewModels.Images;
using SydaRel.ViewModels.Interfaces;
using ZaltaVan.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using ZaltaVan.Model.Versions.Office;
using SydaRel.Model.COM;
using SydaRel.Model.Library.Templates;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.Library.Templates
{
    public abstract class InsertCategorizableTemplates : InsertTemplatesImpl
    {
        /// <summary>
        /// Compared with the HResult of an IOException from the probe open, to tell a file locked
        /// by another process from other I/O errors.
        /// </summary>
        private const int SharingViolationHResult = -2147024864;

        /// <summary>
        /// Holds preview paths handed out in the current load cycle. The reader adds to it, and it
        /// is replaced when the file changes.
        /// </summary>
        protected HashSet<string> HashSetSlides = new HashSet<string>();
        /// <summary>
        /// Static, so it is shared by every instance in the process and only ever grows. It lists
        /// the suffixes that cleanup must keep.
        /// </summary>
        private static readonly List<string> PreviewsSuffixes = new List<string>();
        private readonly IEqualityComparer<PuTemplateCategory> _templateCategoryComparer;

        private string _templatesFilePath;
        private List<PuTemplateCategory> _verticalCategories;

        protected InsertCategorizableTemplates(IPuServiceProvider serviceProviderPpt,
            IEqualityComparer<PuTemplateCategory> templateCategoryComparer, string templateFilePath,
            PuCategory horizontalCategory) :
            base(serviceProviderPpt)
        {
            // A null comparer is rejected before anything is stored.
            PuContract.RequiresNotNull(PuContract.CheckParam(templateCategoryComparer, nameof(templateCategoryComparer)));

            _templateCategoryComparer = templateCategoryComparer;
            // HorizontalCategory must be assigned before TemplatesFilePath, because the setter's
            // AddPreviewSuffix reads HorizontalCategory.Name.
            HorizontalCategory = horizontalCategory;

            TemplatesFilePath = templateFilePath;
        }

        public string TemplatesFilePath
        {
            get => _templatesFilePath;
            // Each assignment registers another suffix. Suffixes of earlier paths stay, so their
            // previews survive cleanup.
            protected set
            {
                _templatesFilePath = value;
                AddPreviewSuffix(value);
            }
        }

        public PuCategory HorizontalCategory { get; set; }
        public override List<PuImageBaseViewModel> AllImages { get; set; }

        public bool AllLoaded { get; set; }

        private List<PuImageBaseViewModel> LoadedImages { get; set; } = new List<PuImageBaseViewModel>();

        protected abstract bool IsLocalPresentationReadOnly { get; }

        /// <summary>
        /// Created on first use from the path held at that moment, then reused even if
        /// TemplatesFilePath changes later.
        /// </summary>
        protected ITemplateReaderWriter InsertTemplatesReaderWriter => _insertTemplatesReaderWriter ?? (_insertTemplatesReaderWriter = CreateReaderWriter());
        private ITemplateReaderWriter _insertTemplatesReaderWriter;
        /// <summary>
        /// The file's date when the last page was loaded. LoadMoreImagesImpl compares it with the
        /// current date.
        /// </summary>
        protected DateTime LastModificationDate { get; set; }

        protected abstract string GetCacheFolderName(string templatesFilePath);

        protected void AddPreviewSuffix(string templateFilePath)
        {
            // The suffix combines the file's modification date string with the library name.
            var lastModificationDateStr = ServiceProviderPpt.GetService<ITemplatesImageHelper>().GetLastModificationDateStr(templateFilePath);
            var previewSuffix = ServiceProviderPpt.GetService<ITemplatesImageHelper>().GetPreviewSuffix(lastModificationDateStr, HorizontalCategory.Name);
            PreviewsSuffixes.Add(previewSuffix);
        }

        private ITemplateReaderWriter CreateReaderWriter()
        {
            // A null path or absent file gets a MissingTemplateReaderWriter instead of an
            // exception.
            if (_templatesFilePath == null || !File.Exists(_templatesFilePath))
            {
                return new MissingTemplateReaderWriter(_templatesFilePath, ServiceProviderPpt.GetService<INotificationManager>());
            }

            // Throws PuIOException before any reader is chosen if another process holds the file.
            CheckFileCanBeOpened();

            // An Open XML PowerPoint file goes to the facade. A file with an Open XML extension
            // that fails this check is an error, and anything else is treated as the binary
            // format.
            if (OfficeOpenXmlFilesHelper.IsPowerPointFile(_templatesFilePath, out var isOpenXmlExtension))
            {
                var cacheFolderName = GetCacheFolderName(_templatesFilePath);
                return new OpenXmlTemplateReaderWriterFacade(_templatesFilePath, HorizontalCategory,
                    OfficeGlobals.Instance.PPTTemplatesCacheFolder,
                    cacheFolderName, OfficeGlobals.Instance.TemplatesPreviewFolder,
                    ServiceProviderPpt.GetService<INotificationManager>(), ServiceProviderPpt.GetService<ITemplatesSlidesHelper>(),
                    ServiceProviderPpt.GetService<ITemplatesImageHelper>());
            }
            if (isOpenXmlExtension)
            {
                throw new PuIOException(string.Format(Translations.THE_FILE_X_IS_NOT_A_VALID_OFFICE_OPEN_XML_POWERPOINT_FILE_OR_THE_FILE_IS_CORRUPTED, _templatesFilePath));
            }

            return new CompoundFileBinaryTemplateReaderWriter(_templatesFilePath, IsLocalPresentationReadOnly,
                HorizontalCategory, ServiceProviderPpt.GetService<INotificationManager>(), ServiceProviderPpt.GetService<IOfficeVersionManager>(),
                ServiceProviderPpt.GetService<ISlideHelper>(), ServiceProviderPpt.GetService<IPresentationHelper>(),
                ServiceProviderPpt.GetService<ITemplatesSlidesHelper>(), ServiceProviderPpt.GetService<ITemplatesImageHelper>());
        }

        private void CheckFileCanBeOpened()
        {
            try
            {
                // Opening and immediately disposing the stream only probes whether the file can be
                // read.
                using (File.OpenRead(_templatesFilePath))
                {
                }
            }
            catch (IOException ex)
            {
                if (ex.HResult == SharingViolationHResult)
                {
                    throw new PuIOException(
                        string.Format(
                            Translations
                                .THE_FILE_X_IS_ALREADY_OPENED_PLEASE_CLOSE_IT_AND_TRY_AGAIN_YOUR_ACTION, _templatesFilePath), ex);
                }
                // Any other I/O error is rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// Categories and the first page are loaded in one session. EndSession runs even when a
        /// step throws, and the exception still reaches the caller.
        /// </summary>
        protected List<PuImageBaseViewModel> InitializeTemplates()
        {
            try
            {
                InsertTemplatesReaderWriter.BeginSession();

                InsertTemplatesReaderWriter.Initialize();

                _verticalCategories = InsertTemplatesReaderWriter.GetCategories(_templateCategoryComparer);

                LoadMoreImagesImpl();
            }
            finally
            {
                InsertTemplatesReaderWriter.EndSession();
            }

            return LoadedImages;
        }

        public List<PuImageBaseViewModel> GetPuImages(PuCategoryViewModel verticalCategory)
        {
            var puImages = new List<PuImageBaseViewModel>();
            // Filters AllImages, not LoadedImages.
            foreach (var puImage in AllImages)
            {
                if (puImage.PuLibraryItemResource.HasVerticalCategory(verticalCategory))
                {
                    puImages.Add(puImage);
                }
            }

            return puImages;
        }

        protected bool InsertTemplate(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            try
            {
                // The helper parses the slide number from the preview file name, and the reader
                // maps it to a file and index.
                var (filePath, slideIndex) = GetFileAndSlideIndex(puLibraryItemResourceTemplate);

                InsertTemplate(filePath, slideIndex, false, HorizontalCategory.Name);

                return true;
            }
            catch (Exception ex)
            {
                // Any failure during insertion is logged and reported as false.
                LogHelper.Error(ex);
                return false;
            }
        }

        protected (string, int) GetFileAndSlideIndex(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            var slideIndex = ServiceProviderPpt.GetService<ITemplatesSlidesHelper>().GetSlideNumberFromImageFilePath(puLibraryItemResourceTemplate.FilePath);

            return InsertTemplatesReaderWriter.GetFileAndSlideIndex(slideIndex);
        }

        protected List<PuTemplateCategory> GetVerticalCategories()
        {
            // Cached once set, either here or by InitializeTemplates.
            if (_verticalCategories != null)
            {
                return _verticalCategories;
            }

            try
            {
                InsertTemplatesReaderWriter.BeginSession();

                _verticalCategories = InsertTemplatesReaderWriter.GetCategories(_templateCategoryComparer);

                return _verticalCategories;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                // The field, not the property, is used because CreateReaderWriter may have thrown.
                // In that case the field is still null, and reading the property would try to
                // create the reader again.
                _insertTemplatesReaderWriter?.EndSession();
            }

            // A failure returns All only and is not cached, so the next call tries again.
            return new List<PuTemplateCategory> { PuTemplateCategory.AllCategory };
        }

        protected DateTime GetLastModificationDate()
        {
            return ServiceProviderPpt.GetService<ITemplatesImageHelper>().GetLastModificationDate(TemplatesFilePath);
        }

        private bool LoadMoreImagesImpl()
        {
            // A changed file date restarts paging from the first slide with an empty path set. On
            // the first call the stored date is the default value, so this branch runs with lists
            // that are already empty.
            if (LastModificationDate != GetLastModificationDate())
            {
                LoadedImages = new List<PuImageBaseViewModel>();
                HashSetSlides = new HashSet<string>();
            }

            bool hasChanged;
            try
            {
                var imageResult = InsertTemplatesReaderWriter.GetNextImageViewModels(MaxImagesToLoad, 
                    LoadedImages.Count, HashSetSlides);

                LoadedImages.AddRange(imageResult.LoadedImages);

                AllLoaded = imageResult.AllLoaded;
                // Only the Loaded status counts as a change. NotLoaded and Error both give false,
                // which stops the loop in Search.
                hasChanged = imageResult.Status == LoadImageResult.LoadImageStatus.Loaded;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                // After an error the library is marked fully loaded, so LoadMoreImages stops
                // opening sessions.
                AllLoaded = true;
                hasChanged = false;
            }

            // The date is recorded even after a failure.
            LastModificationDate = GetLastModificationDate();

            return hasChanged;
        }

        public bool LoadMoreImages()
        {
            // No session is opened once everything is loaded.
            if (AllLoaded)
            {
                return false;
            }

            try
            {
                InsertTemplatesReaderWriter.BeginSession();
                return LoadMoreImagesImpl();
            }
            finally
            {
                InsertTemplatesReaderWriter.EndSession();
            }
        }

        protected bool TryInsertTemplate(PuLibraryItemResource puLibraryItemResourceTemplate, string libraryName)
        {
            ProgressManager.Show(
                string.Format(Translations.INSERTING_TEMPLATE_FROM_COLON_X, libraryName), 0);

            return InsertTemplate(puLibraryItemResourceTemplate);
        }

        public override List<PuImageBaseViewModel> Search(string text, PuCategoryViewModel verticalCategory)
        {
            var searchPuImages = new List<PuImageBaseViewModel>(LoadedImages.Count);
            searchPuImages.AddRange(base.Search(text, verticalCategory));

            // Each extra page replaces the results with a fresh base search. The loop ends when
            // AllLoaded is set or a page does not report Loaded.
            while (LoadMoreImages())
            {
                searchPuImages.Clear();
                searchPuImages.AddRange(base.Search(text, verticalCategory));
            }

            return searchPuImages;
        }

        /// <summary>
        /// Deletes every preview file whose name, without extension, ends with none of the suffixes
        /// registered in this process. An exception is logged and skips the remaining files.
        /// </summary>
        internal static void TryCleanUnusedPreviews()
        {
            try
            {
                var previewFiles = Directory.GetFiles(OfficeGlobals.Instance.TemplatesPreviewFolder);
                foreach (var previewFile in previewFiles)
                {
                    var previewFileName = Path.GetFileNameWithoutExtension(previewFile);
                    if (!PreviewsSuffixes.Any(p => previewFileName.EndsWith(p)))
                    {
                        File.Delete(previewFile);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }
    }
}
