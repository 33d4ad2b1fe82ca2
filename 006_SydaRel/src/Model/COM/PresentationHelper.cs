/*
 * Wraps work on whichever PowerPoint presentation and window are active: opening files, exporting
 * slides as PNG, building a copy that keeps only chosen slides, showing panes and dialogs, moving
 * to a slide, saving, renaming and editing the Keywords document property. Most methods read
 * ActivePresentation or ActiveWindow again on every call instead of caching them, so results
 * follow the current active document. Dialog features are shown through DialogHelper, and outcomes
 * reach the user as notifications. Saving slides to My Templates goes through the inserter
 * service, and only a Saved status raises OnMyTemplatesUpdate. Many COM calls sit inside catch
 * blocks that log, return false or do nothing, so failures rarely reach callers.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using SydaRel.Model.Inserter;
using SydaRel.Model.Library.Templates;
using SydaRel.Views.ChartEditor;
using SydaRel.Views.Clean.ReplaceColor;
using SydaRel.Views.Files;
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Pattern;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.Views.Common;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.COM
{
    internal class PresentationHelper : IPresentationHelper
    {
        /// <summary>
        /// Source of the PowerPoint application; every member below goes through PptApplication
        /// here rather than holding its own reference to a presentation or window.
        /// </summary>
        private IPptApplicationProvider pptApplicationProvider;

        /// <summary>
        /// Used by ExportSlideRangeAsPng to render each slide; SaveSlidesInTemplates resolves its
        /// own ISlideHelper from the service provider instead.
        /// </summary>
        private ISlideHelper slideHelper;

        private ILogService<PresentationHelper> logger;

        /// <summary>
        /// Raised with a null sender and null arguments after slides are saved to My Templates; the
        /// null-conditional call lets it stay unset.
        /// </summary>
        public EventHandler OnMyTemplatesUpdate { get; set; }

        /// <summary>
        /// Lower-cases the full name before the suffix test, so "Deck.PPT" gives false while
        /// "Deck.pptx" gives true, because ".pptx" does not end with ".ppt"; a name with neither
        /// suffix also gives true.
        /// </summary>
        public bool CanManageSections { get { return !this.pptApplicationProvider.PptApplication.ActivePresentation.FullName.ToLower().EndsWith(".ppt"); } }

        /// <summary>
        /// Key used by both keyword methods to index BuiltInDocumentProperties.
        /// </summary>
        private const string BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS = "Keywords";

        public PresentationHelper(IPptApplicationProvider pptApplicationProvider, ISlideHelper slideHelper, ILogService<PresentationHelper> logger)
        {
            this.pptApplicationProvider = pptApplicationProvider;
            this.slideHelper = slideHelper;
            this.logger = logger;
        }

        /// <summary>
        /// Passes the four flags through unchanged; the cast throws InvalidCastException if the
        /// wrapper returns an object that is not an IPptPresentation.
        /// </summary>
        public IPptPresentation Open(string path, bool isReadOnly, bool isUntitled, bool isWithWindow)
        {
            return (IPptPresentation)pptApplicationProvider.PptApplication.OpenPresentation(path, isReadOnly, isUntitled, isWithWindow);
        }

        public void CreateChartEditor(IOfficeColorManager colorManager, ZaltaVan.Model.Office.IOfficeColorProvider colorProvider, INotificationManager notificationManager)
        {
            var chartEditor = new ChartEditor(colorManager, colorProvider, notificationManager);
            ZaltaVan.Views.Common.DialogHelper.Instance.ShowForm(chartEditor);
        }

        /// <summary>
        /// Returns the written PNG paths in range order. A blank name becomes "Slide" and any
        /// extension is dropped, so "report.png" gives "report"; one slide is written as
        /// "report.png", while slides at deck positions 2, 5 and 7 become "report 2", "report 5"
        /// and "report 7", each passed through GetAvailableOutputFilePath.
        /// </summary>
        public List<string> ExportSlideRangeAsPng(SlideRange slideRange, string destinationFolder, string userFileName)
        {
            var result = new List<string>();
            var cleanUserFileName = string.IsNullOrWhiteSpace(userFileName) ?
                            "Slide" :
                            System.IO.Path.GetFileNameWithoutExtension(userFileName);

            // SlideRange indexing is 1-based, hence the loop from 1 to Count inclusive.
            for (var index = 1; index <= slideRange.Count; index++)
            {
                var slide = slideRange[index];

                if (slideRange.Cast<Slide>().Any(userSlide => userSlide.SlideIndex == slide.SlideIndex))
                {
                    var outputFilePath = slideRange.Count == 1 ?
                        ApplicationPaths.GetAvailableOutputFilePath(destinationFolder, cleanUserFileName ?? "", ".png") :
                        ApplicationPaths.GetAvailableOutputFilePath(destinationFolder, $"{cleanUserFileName} {slide.SlideIndex}", ".png");

                    // SlideIndex is the slide's position in the presentation, not in the range,
                    // and is also the number used in the file name.
                    slideHelper.DoExportMiniSlide(slide.SlideIndex, outputFilePath);

                    result.Add(outputFilePath);
                }
            }

            return result;
        }

        public Result<IPptPresentation> GetNewPresentationWithAllSlides()
        {
            return GetNewPresentationFromSlideRange(pptApplicationProvider.PptApplication.ActivePresentation.Slides.Range());
        }

        /// <summary>
        /// Selection.SlideRange is read before GetNewPresentationFromSlideRange enters its try
        /// block, so an exception thrown while reading the selection reaches the caller rather than
        /// coming back as a Failure result.
        /// </summary>
        public Result<IPptPresentation> GetNewPresentationWithSelectedSlides()
        {
            return GetNewPresentationFromSlideRange(pptApplicationProvider.PptApplication.ActiveWindow.Selection.SlideRange);
        }

        /// <summary>
        /// Builds the view first to learn whether the presentation has colors; with colors it
        /// updates the progress text and opens the dialog, otherwise it posts a warning
        /// notification. The finally block closes the progress display on both paths and also when
        /// an exception escapes.
        /// </summary>
        public void ReplaceColor(IPuServiceProvider serviceProvider)
        {
            try
            {
                var replaceColorView = new ReplaceColorView(serviceProvider);
                if (replaceColorView.HasColors)
                {
                    ProgressManager.Update(Translations.OPENING);
                    DialogHelper.Instance.ShowAsOfficeDialog(replaceColorView);
                    return;
                }

                serviceProvider.GetService<INotificationManager>().AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THERE_ARE_CURRENTLY_NO_COLORS_IN_THE_PRESENTATION, Translations.NOTIFICATION_TITLE_THERE_ARE_CURRENTLY_NO_COLORS_IN_THE_PRESENTATION, NotificationType.Warning, 7), true);
            }
            finally
            {
                ProgressManager.Close(null);
            }
        }

        /// <summary>
        /// Toggles by reading the command bar's current Visible flag and writing back its negation.
        /// </summary>
        public void ChangeClipboardVisibility()
        {
            pptApplicationProvider.PptApplication.CommandBars["Office Clipboard"].Visible = !pptApplicationProvider.PptApplication.CommandBars["Office Clipboard"].Visible;
        }

        public bool TrySavePresentation()
        {
            // The message format receives Environment.NewLine as its single argument, which splits
            // the prompt across lines.
            return OfficeFileHelper.TrySavePresentation(pptApplicationProvider.PptApplication.ActivePresentation, string.Format(Translations.MESSAGE_BOX_TEXT_THIS_FEATURE_ONLY_WORK_IF_YOU_HAVE_SAVED_YOUR_PRESENTATIONXWOULD_LIKE_TO_SAVE_IT_NOW, Environment.NewLine), Translations.MESSAGE_BOX_TITLE_THIS_FEATURE_ONLY_WORK_IF_YOU_HAVE_SAVED_YOUR_PRESENTATIONXWOULD_LIKE_TO_SAVE_IT_NOW);
        }

        /// <summary>
        /// Returns true only when the inserter reports Saved. Without a slide selection it returns
        /// false before touching the inserter; every status is turned into user feedback by
        /// NotifySaveSlideInMyTemplateStatus.
        /// </summary>
        public bool SaveSlidesInTemplates(IPuServiceProvider serviceProvider)
        {
            var notificationManager = serviceProvider.GetService<INotificationManager>();
            if (!serviceProvider.GetService<ISlideHelper>().HasSlideSelection(true))
            {
                return false;
            }

            try
            {
                var slides = pptApplicationProvider.PptApplication.ActiveWindow.Selection.SlideRange;

                var status = serviceProvider.GetService<IPptInserterService>().SaveSlidesInMyTemplates(pptApplicationProvider.PptApplication.ActivePresentation, slides);
                NotifySaveSlideInMyTemplateStatus(status, notificationManager);
                return status == SaveSlidesInMyTemplatesStatus.Saved;
            }
            catch (InvalidEnumArgumentException)
            {
                throw;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SLIDE_COULD_NOT_BE_SAVED_IN_MY_TEMPLATES, Translations.NOTIFICATION_TITLE_THE_SELECTED_SLIDE_COULD_NOT_BE_SAVED_IN_MY_TEMPLATES, NotificationType.Warning, 7), true);
                return false;
            }
        }

        /// <summary>
        /// True only in notes page view; any COM failure, such as having no active window, yields
        /// false.
        /// </summary>
        public bool IsActivePaneSlideNotes()
        {
            try
            {
                return pptApplicationProvider.PptApplication.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewNotesPage;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool IsCommentsPaneOpen()
        {
            try
            {
                // GetPressedMso reports the pressed state of the CommentsPane ribbon control,
                // which stands in for the pane being open.
                return pptApplicationProvider.PptApplication.CommandBars.GetPressedMso("CommentsPane");
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void ToggleCommentsPane()
        {
            try
            {
                // Executing the control flips the pane, so calling this twice restores the
                // previous state.
                pptApplicationProvider.PptApplication.CommandBars.ExecuteMso("CommentsPane");
            }
            catch (Exception)
            {
                // Do nothing
            }
        }

        public void ShowCommentsPaneIfNeeded()
        {
            // If IsCommentsPaneOpen fails it reports false, and the toggle then still runs.
            if (!IsCommentsPaneOpen())
            {
                ToggleCommentsPane();
            }
        }

        /// <summary>
        /// Leaves the view unchanged for indices outside 1..Count (for example 0 or Count+1) and
        /// for the slide already active unless forceSelection is true; any exception is logged, not
        /// thrown.
        /// </summary>
        public void GoToSlide(int slideIndex, bool expand = true, bool forceSelection = false)
        {
            try
            {
                logger.Debug($"Go to slide '{slideIndex}'");
                var presentation = this.pptApplicationProvider.PptApplication.ActivePresentation;
                if (slideIndex < 1 || slideIndex > presentation.Slides.Count)
                {
                    return;
                }

                var activeSlide = pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide;
                if (slideIndex == activeSlide.SlideIndex && !forceSelection)
                {
                    return;
                }

                // Workaround => if we make a Selection.Shape.Delete before the selection is set on a shape, the Powerpoint will crash
                if (activeSlide.Shapes.Count > 0 && slideIndex != activeSlide.SlideIndex)
                {
                    // Best effort only: if selecting the first shape fails, navigation still goes
                    // ahead.
                    try
                    {
                        activeSlide.Shapes[1].Select(MsoTriState.msoTrue);
                    }
                    catch (Exception)
                    {
                        // Do nothing
                    }
                }

                var slide = presentation.Slides[slideIndex];
                // SectionNumber above zero means the slide belongs to a section; sections are
                // expanded only in thumbnail or slide sorter views, and only when collapsed.
                if (expand && slide.SectionNumber > 0)
                {
                    var viewType = pptApplicationProvider.PptApplication.ActiveWindow.ActivePane.ViewType;
                    if (viewType == PpViewType.ppViewThumbnails || viewType == PpViewType.ppViewSlideSorter)
                    {
                        if (!pptApplicationProvider.PptApplication.ActiveWindow.IsSectionExpanded(slide.sectionIndex))
                        {
                            pptApplicationProvider.PptApplication.ActiveWindow.ExpandSection(slide.sectionIndex, true);
                        }
                    }
                }

                // Navigation runs through the view of the slide's own application window, after
                // any section expansion above.
                slide.Application.ActiveWindow.View.GotoSlide(slide.SlideIndex);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }

        /// <summary>
        /// Takes one of three paths: a saved file on a web location only gets a warning, a saved
        /// local file opens the renamer dialog, and an unsaved file prompts the user to save with
        /// its name put into the message. The save result is not used and no rename follows it.
        /// </summary>
        public void RenamePresentation(INotificationManager notificationManager)
        {
            var presentation = pptApplicationProvider.PptApplication.ActivePresentation;
            if (OfficeFileHelper.IsSaved(presentation.Path))
            {
                if (OfficeFileHelper.IsWeb(presentation.Path))
                {
                    notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION, Translations.NOTIFICATION_TITLE_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION, NotificationType.Warning, 7), true);
                    return;
                }

                var presentationRenamerView = new PresentationRenamerView(notificationManager);
                ZaltaVan.Views.Common.DialogHelper.Instance.ShowAsOfficeDialog(presentationRenamerView);
                return;
            }

            OfficeFileHelper.TrySavePresentation(presentation, string.Format(Translations.MESSAGE_BOX_TEXT_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X, presentation.Name), Translations.MESSAGE_BOX_TITLE_PRESENTATION_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X);
        }

        /// <summary>
        /// Returns true and records feature usage only when the Keywords property is string-typed
        /// and contains the marker tag; a missing property or any COM error is swallowed and yields
        /// false. dynamic lets the late-bound property object be read without interop casts.
        /// </summary>
        public bool SendFeatureUsageIfDefaultTheme(Presentation presentation)
        {
            try
            {
                dynamic documentKeywordProperty = presentation.BuiltInDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS];
                if (documentKeywordProperty != null && (MsoDocProperties)documentKeywordProperty.Type == MsoDocProperties.msoPropertyTypeString)
                {
                    if (documentKeywordProperty != null && documentKeywordProperty.Value != null && ((string)documentKeywordProperty.Value).Contains("SYDAREL_IS_DEFAULT_THEME_TAG"))
                    {
                        FeatureUsageHelper.Update("PPT.FILE_TEMPLATE_BACKSTAGE.DEFAULT.NEW");
                        return true;
                    }
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Removes every occurrence of keyword from the Keywords value, so "a TAG b" minus "TAG"
        /// becomes "a  b" with both spaces kept. An empty keyword makes string.Replace throw
        /// ArgumentException and a null one ArgumentNullException; both are caught and logged like
        /// COM errors.
        /// </summary>
        public void RemoveKeywordBuiltInDocumentProperty(Presentation presentation, string keyword)
        {
            try
            {
                dynamic documentKeywordProperty = presentation.BuiltInDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS];
                if (documentKeywordProperty != null && (MsoDocProperties)documentKeywordProperty.Type == MsoDocProperties.msoPropertyTypeString)
                {
                    if (documentKeywordProperty != null && documentKeywordProperty.Value != null && !string.IsNullOrEmpty((string)documentKeywordProperty.Value))
                    {
                        var value = ((string)documentKeywordProperty.Value).Replace(keyword, "");
                        documentKeywordProperty.Value = value;
                    }
                }
            }
            catch(Exception e)
            {
                logger.Error(e);
            }
        }

        /// <summary>
        /// Maps each status to feedback: Saved gives success and raises the update event, the two
        /// NotSaved values give warnings, Unknown gives nothing. Any other value throws
        /// InvalidEnumArgumentException, which SaveSlidesInTemplates rethrows.
        /// </summary>
        private void NotifySaveSlideInMyTemplateStatus(SaveSlidesInMyTemplatesStatus saveSlidesInMyTemplatesStatus, INotificationManager notificationManager)
        {
            switch (saveSlidesInMyTemplatesStatus)
            {
                case SaveSlidesInMyTemplatesStatus.Saved:
                    notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SLIDE_S_WERE_SUCCESSFULLY_SAVED_INTO_MY_TEMPLATES, Translations.NOTIFICATION_TITLE_THE_SELECTED_SLIDE_S_WERE_SUCCESSFULLY_SAVED_INTO_MY_TEMPLATES, NotificationType.Success, 7), true);
                    // Raised only after the success notification, so subscribers refresh once the
                    // save has been reported.
                    OnMyTemplatesUpdate?.Invoke(null, null);
                    break;
                case SaveSlidesInMyTemplatesStatus.NotSaved:
                    notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_FAILED_TO_INSERT_THE_SELECTED_SLIDE_S_INTO_MY_TEMPLATES, Translations.NOTIFICATION_TITLE_FAILED_TO_INSERT_THE_SELECTED_SLIDE_S_INTO_MY_TEMPLATES, NotificationType.Warning, 7), true);
                    break;
                case SaveSlidesInMyTemplatesStatus.NotSavedMyTemplatesOpened:
                    notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_FAILED_TO_INSERT_THE_SELECTED_SLIDE_S_INTO_MY_TEMPLATES_MY_TEMPLATES_ARE_ALREADY_OPEN_IN_ANOTHER_WINDOW, Translations.NOTIFICATION_TITLE_FAILED_TO_INSERT_THE_SELECTED_SLIDE_S_INTO_MY_TEMPLATES_MY_TEMPLATES_ARE_ALREADY_OPEN_IN_ANOTHER_WINDOW, NotificationType.Warning, 7), true);
                    break;
                case SaveSlidesInMyTemplatesStatus.Unknown:
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Saves a full copy of the active presentation, opens it with no window, deletes the
        /// slides outside slideRange and saves again. Failures are logged and returned as a Failure
        /// result rather than thrown.
        /// </summary>
        private Result<IPptPresentation> GetNewPresentationFromSlideRange(SlideRange slideRange)
        {
            try
            {
                var originalPresentationName = pptApplicationProvider.PptApplication.ActivePresentation.Name;
                var originalPresentationExtension = System.IO.Path.GetExtension(originalPresentationName);
                // A name without extension, such as an unsaved "Presentation1", falls back to
                // ".pptx".
                if (string.IsNullOrEmpty(originalPresentationExtension))
                {
                    originalPresentationExtension = ".pptx";
                }

                var outputFilePath = ApplicationPaths.GetAvailableOutputFilePath(System.IO.Path.GetFileNameWithoutExtension(originalPresentationName), originalPresentationExtension);
                // SaveCopyAs leaves the active presentation's own file and name untouched; the
                // third argument asks for TrueType fonts to be embedded.
                pptApplicationProvider.PptApplication.ActivePresentation.SaveCopyAs(outputFilePath, PpSaveAsFileType.ppSaveAsDefault, Microsoft.Office.Core.MsoTriState.msoTrue);
                var newPresentation = Open(outputFilePath, false, false, false);
                // Walks backwards because each Delete shifts later slides down; positions below
                // the cursor never move, so they still match the original's. With 5 slides and a
                // range of {2,4}, slides 5, 3 and 1 are deleted and 2 and 4 remain.
                for (var slideIndex = newPresentation.Slides.Count; slideIndex >= 1; slideIndex--)
                {
                    var slide = newPresentation.Slides[slideIndex];
                    if (!slideRange.Cast<Slide>().Any(userSlide => userSlide.SlideIndex == slide.SlideIndex))
                    {
                        slide.Delete();
                    }
                }

                // Persists the deletions to the copy on disk before it is returned.
                newPresentation.Save();

                return Result.Success(newPresentation);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                return Result.Failure<IPptPresentation>(ex);
            }
        }
    }
}
