/*
 * Reads and edits a template deck stored as a binary PowerPoint file, working through the
 * PowerPoint object model wrapped by IPptPresentation. BeginSession opens the file into
 * _currentPptPresentation and EndSession closes it. GetCategories and GetNextImageViewModels read
 * slides from that open presentation, so they must be called between those two calls. Categories
 * come from slide section names, and each slide becomes an image view model whose PNG preview is
 * exported to the templates preview folder when needed. AddSlidesToTemplate and
 * RemoveSlideFromTemplate do not use the session: each opens its own instance of the file, saves
 * it and closes it.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.Images;
using SydaRel.ViewModels.Interfaces;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Helpers;
using PuCommon;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Library.Templates;

namespace SydaRel.ViewModels.Library.Templates
{
    internal partial class CompoundFileBinaryTemplateReaderWriter : ITemplateReaderWriter
    {
        /// <summary>
        /// Library category. Its Name goes into the read-only warning and into preview file paths,
        /// and its Id builds the category list shared by every image.
        /// </summary>
        private readonly PuCategory _horizontalCategory;
        /// <summary>
        /// Chooses read-only opening (together with the Office version check) and also blocks
        /// saving the deck after previews are exported.
        /// </summary>
        private readonly bool _isLocalPresentationReadOnly;
        private readonly INotificationManager _notificationManager;
        private readonly IOfficeVersionManager _officeVersionManager;
        private readonly IPresentationHelper _presentationHelper;
        private readonly ISlideHelper _slideHelper;
        private readonly string _templateFilePath;
        private readonly ITemplatesImageHelper _templatesImageHelper;
        private readonly ITemplatesSlidesHelper _templatesSlidesHelper;
        /// <summary>
        /// Set by BeginSession. It is null until the first BeginSession, so before then
        /// GetCategories throws and GetNextImageViewModels returns an error result. EndSession
        /// closes it but does not clear the field.
        /// </summary>
        private IPptPresentation _currentPptPresentation;

        public CompoundFileBinaryTemplateReaderWriter(string templateFilePath, bool isLocalPresentationReadOnly,
            PuCategory horizontalCategory, INotificationManager notificationManager, IOfficeVersionManager officeVersionManager, ISlideHelper slideHelper, IPresentationHelper presentationHelper, ITemplatesSlidesHelper templatesSlidesHelper, ITemplatesImageHelper templatesImageHelper)
        {
            _templateFilePath = templateFilePath;
            _isLocalPresentationReadOnly = isLocalPresentationReadOnly;
            _horizontalCategory = horizontalCategory;
            _notificationManager = notificationManager;
            _officeVersionManager = officeVersionManager;
            _slideHelper = slideHelper;
            _presentationHelper = presentationHelper;
            _templatesSlidesHelper = templatesSlidesHelper;
            _templatesImageHelper = templatesImageHelper;
        }

        /// <summary>
        /// Nothing to prepare here, because slide data is read on demand from the open
        /// presentation.
        /// </summary>
        public void Initialize()
        {
        }

        public void BeginSession()
        {
            // The deck is opened read-only only when the library is locally read-only and the
            // Office version supports read-only operations. Otherwise it is writable, so exported
            // previews can later be saved.
            _currentPptPresentation = _presentationHelper.Open(_templateFilePath, _isLocalPresentationReadOnly && 
                                                                                 _officeVersionManager.SupportsReadOnlyOperations(), false, false);
        }

        public void EndSession()
        {
            // The null-conditional makes ending a session that never opened do nothing.
            _currentPptPresentation?.Close();
        }

        public List<PuTemplateCategory> GetCategories(IEqualityComparer<PuTemplateCategory> templateCategoryComparer)
        {
            if (_currentPptPresentation == null)
            {
                throw new InvalidOperationException($"Presentation '{_templateFilePath}' is not opened.");
            }

            try
            {
                // All is added first, and Distinct keeps the first of each set of equal items in
                // order, so All always leads the result.
                var sectionTemplateCategories = new List<PuTemplateCategory> { PuTemplateCategory.AllCategory };

                var slides = _currentPptPresentation.Slides;
                // PowerPoint collections are 1-based, so the index runs from 1 up to and including
                // Count.
                for (var i = 1; i <= slides.Count; i++)
                {
                    var slide = slides[i];
                    var templateCategory = GetTemplateCategory(_currentPptPresentation, slide);
                    if (templateCategory != null)
                    {
                        sectionTemplateCategories.Add(templateCategory);
                    }
                }
                // Slides in the same section give equal categories, and the comparer collapses
                // them. For example, sections A, A, B give [All, A, B].
                sectionTemplateCategories =
                    sectionTemplateCategories.Distinct(templateCategoryComparer).ToList();

                return sectionTemplateCategories;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return new List<PuTemplateCategory> { PuTemplateCategory.AllCategory };
            }
        }

        public LoadImageResult GetNextImageViewModels(int count, int loadedImagesCount, HashSet<string> hashSetImagePath)
        {
            if (_currentPptPresentation == null)
            {
                // AllLoaded is true in this error result, so the caller stops asking for more
                // pages.
                return new LoadImageResult(true,LoadImageResult.LoadImageStatus.Error, new List<PuImageBaseViewModel>());
            }

            // A writable library whose file is marked read-only-recommended is refused. The user
            // gets a warning notification and no images are loaded.
            if (!_isLocalPresentationReadOnly && _currentPptPresentation.ReadOnlyRecommended)
            {
                _notificationManager.AddNotification(
                    new Notification(
                        string.Format(
                            Translations
                                .NOTIFICATION_TEXT_THE_FILE_X_IS_SET_AS_READ_ONLY_PLEASE_CONTACT_YOUR_ADMINISTRATOR_TO_REMOVE_THIS_RESTRICTION,
                            _horizontalCategory.Name),
                        Translations
                            .NOTIFICATION_TITLE_THE_FILE_X_IS_SET_AS_READ_ONLY_PLEASE_CONTACT_YOUR_ADMINISTRATOR_TO_REMOVE_THIS_RESTRICTION,
                        NotificationType.Warning, 7), true);

                return new LoadImageResult(true,LoadImageResult.LoadImageStatus.Error, new List<PuImageBaseViewModel>());
            }

            // Once every slide has been loaded, NotLoaded is returned. The caller treats that
            // status as no change.
            if (loadedImagesCount == _currentPptPresentation.Slides.Count)
            {
                return new LoadImageResult(true,LoadImageResult.LoadImageStatus.NotLoaded, new List<PuImageBaseViewModel>());
            }

            // The same two-entry list (All plus a category for this library's Id) is passed for
            // every slide.
            var templateCategories = new List<PuCategoryViewModel>
                {PuCategoryViewModel.AllCategory, new PuCategoryTemplatesViewModel(_horizontalCategory.Id)};

            var width = _currentPptPresentation.SlideWidth;
            var height = _currentPptPresentation.SlideHeight;

            // The preview size is a quarter of the slide size. Convert.ToInt32 rounds first and
            // integer division then truncates, so 960 x 540 gives 240 x 135.
            var previewsWidth = Convert.ToInt32(width);
            var previewsHeight = Convert.ToInt32(height);
            previewsWidth /= 4;
            previewsHeight /= 4;

            // GetImageFilePath sets this whenever it exports a preview. It decides whether the
            // deck is saved after the loop.
            var hasChanged = false;

            var slides = _currentPptPresentation.Slides;

            var templates = new List<PuImageBaseViewModel>();

            // The window is clamped to the slides left. For example, with 25 slides, 20 loaded and
            // count 10, 5 slides are read, at indices 21 to 25.
            var slidesCountToGet = Math.Min(count, slides.Count - loadedImagesCount);
            for (var j = loadedImagesCount + 1; j <= loadedImagesCount + slidesCountToGet; j++)
            {
                var slide = slides[j];
                var imageFilePath = GetImageFilePath(_currentPptPresentation, ref hasChanged, slide, hashSetImagePath,
                    _horizontalCategory.Name);

                // Each slide's vertical categories are All, plus its section name when it has one.
                var verticalCategories = new List<PuCategoryViewModel> { PuCategoryViewModel.AllCategory };

                var templateCategory = GetTemplateCategory(_currentPptPresentation, slide);
                if (templateCategory != null)
                {
                    verticalCategories.Add(new PuCategoryViewModel(templateCategory.Name));
                }

                var tooltip = _slideHelper.GetSlideTitle(slide);
                var tags = GetTags(slide);

                templates.Add(
                    new PuImageViewModel(
                        _templatesImageHelper.CreatePuImage(imageFilePath, tooltip, verticalCategories, templateCategories, tags),
                        previewsWidth, previewsHeight));

                // The path is added to the caller's set, so a later request for the same path in
                // this set exports the preview again.
                hashSetImagePath.Add(imageFilePath);
            }

            // The deck is saved only when a preview was exported and the library is not locally
            // read-only.
            if (hasChanged && !_isLocalPresentationReadOnly)
            {
                _currentPptPresentation.Save();
            }

            // This is true once the window reaches the last slide, for example 20 + 5 >= 25.
            var allLoaded = (loadedImagesCount + slidesCountToGet >= _currentPptPresentation.Slides.Count);

            return new LoadImageResult(allLoaded, LoadImageResult.LoadImageStatus.Loaded, templates);
        }

        public (string, int) GetFileAndSlideIndex(int slideNumber)
        {
            // Slides are used in place, so the slide number comes back unchanged, paired with this
            // file's path.
            return (_templateFilePath, slideNumber);
        }

        public bool AddSlidesToTemplate(IPptPresentation sourcePresentation, SlideRange slideRange)
        {
            IPptPresentation presentation = null;
            try
            {
                // Opens a separate instance of the template file rather than the session
                // presentation.
                presentation = _presentationHelper.Open(_templateFilePath, 
                    false, false, true);

                return AddSlidesInPresentation(presentation, slideRange);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
            finally
            {
                // The target is saved and closed whether insertion succeeded or threw. If Open
                // itself failed, presentation is null and nothing is saved.
                if (presentation != null)
                {
                    presentation.Save();
                    presentation.Close();
                }
            }
        }

        public bool RemoveSlideFromTemplate(PuLibraryItemResource puLibraryItemResourceTemplates)
        {
            // The deck is opened outside the try block. Errors from lookup or deletion reach the
            // caller, unlike AddSlidesToTemplate, which logs them and returns false.
            var presentation = OpenTemplatesPresentation();
            try
            {
                var slide = _templatesSlidesHelper.GetSlideFromImagePath(presentation, puLibraryItemResourceTemplates.FilePath);
                slide.Delete();
                presentation.Save();

                return true;
            }
            finally
            {
                presentation?.Close();
            }
        }

        private PuTemplateCategory GetTemplateCategory(IPptPresentation presentation, Slide slide)
        {
            // A blank or whitespace section name yields no category (null), and callers skip null.
            var sectionTitle = _slideHelper.GetSectionName(presentation, slide);
            return string.IsNullOrWhiteSpace(sectionTitle) ? null : new PuTemplateCategory(sectionTitle);
        }

        private string GetImageFilePath(IPptPresentation presentation, ref bool hasChanged, Slide slide,
            HashSet<string> dictionarySlides, 
            string horizontalCategoryName)
        {
            // The helper computes the path from the slide's current index, the template file path,
            // the preview folder and the library name.
            var imageFilePath = _templatesImageHelper.GetImageFilePath(slide.SlideIndex, _templateFilePath, 
                OfficeGlobals.Instance.TemplatesPreviewFolder, horizontalCategoryName);

            // A preview is exported when no file exists at the path, or when the path is already
            // in the set passed by the caller.
            if (!File.Exists(imageFilePath) || dictionarySlides.Contains(imageFilePath))
            {
                ExportImage(presentation, slide, imageFilePath);
                hasChanged = true;
            }

            return imageFilePath;
        }

        private void ExportImage(IPptPresentation presentation, Slide slide,
            string imageFilePath)
        {
            PresentationExportHelper.ExportSlideHalfSizeToPNG(presentation, slide, imageFilePath);
        }

        /// <summary>
        /// Collects the text of every table cell and every text-bearing shape as tags. Duplicates
        /// are kept.
        /// </summary>
        private static List<PuCategoryViewModel> GetTags(Slide slide)
        {
            var tags = new List<PuCategoryViewModel>();
            foreach (Shape shape in slide.Shapes)
            {
                // Table cells are visited one by one, with rows and columns both 1-based.
                if (shape.IsTable())
                {
                    for (int row = 1; row <= shape.Table.Rows.Count; row++)
                    {
                        for (int col = 1; col <= shape.Table.Columns.Count; col++)
                        {
                            if (shape.Table.Cell(row, col).Shape.HasTextFrame())
                            {
                                tags.Add(new PuCategoryViewModel(shape.Table.Cell(row, col).Shape.TextFrame.TextRange.Text));
                            }
                        }
                    }

                }
                // This is a separate check, not an else. A table shape that also reports text adds
                // its own text as well.
                if (shape.HasText())
                {
                    tags.Add(new PuCategoryViewModel(shape.TextFrame.TextRange.Text));
                }
            }
            return tags;
        }

        private static bool AddSlidesInPresentation(IPptPresentation presentation,SlideRange slideRange)
        {
            // An empty range copies nothing and reports failure.
            if (slideRange.Count < 1)
            {
                return false;
            }
            // The target is saved first, then the source slides are copied to the clipboard. The
            // paste happens through a ribbon command.
            presentation.Save();
            slideRange.Copy();

            // ExecuteMso acts on the active window, so the target presentation must be activated
            // before the paste.
            PuPresentationManager.Activate(presentation);

            var previousSlidesCount = presentation.Slides.Count;

            // With more than one slide, the last slide is selected so the pasted slides follow it.
            // With zero or one slide there is no move.
            if (previousSlidesCount > 1)
            {
                presentation.GotoSlide(previousSlidesCount, 1);
            }

            presentation.Application.CommandBars.ExecuteMso("PasteSourceFormatting");

            // Helper.WaitUntil is given HasInserted with 5000 as the limit, and its result is
            // returned.
            return Helper.WaitUntil(() => HasInserted(presentation, previousSlidesCount), 5000);
        }

        private static bool HasInserted(IPptPresentation presentation, int previousSlidesCount)
        {
            // The deck is saved on each check, then its slide count is compared with the count
            // taken before the paste.
            presentation.Save();
            return presentation.Slides.Count > previousSlidesCount;
        }

        private IPptPresentation OpenTemplatesPresentation()
        {
            // Uses the same open flags as BeginSession but returns a separate instance, which the
            // caller must close.
            return _presentationHelper.Open(_templateFilePath, _isLocalPresentationReadOnly && _officeVersionManager.SupportsReadOnlyOperations(), false, false);
        }
    }
}
