/*
 * Static helpers for the active PowerPoint presentation: exporting all or selected slides as PPTX,
 * PDF, PPSX or PNG files, to a user-chosen location or as email attachments, plus template saving,
 * slide navigation, tags, renaming and the Keywords document property. Most exports go through
 * GetNewPresentationWithSelectedSlides, which saves a copy of the active presentation, reopens it
 * and deletes every slide outside the wanted range. A save helper then writes that copy in the
 * target format and closes it. PNG exports skip the copy and render each slide of the range
 * directly. Every method reads the application, window and active presentation through the
 * ConstantsPpt.Instance singleton, and each progress indicator is closed in a finally block before
 * any file dialog or email step runs.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Notifications;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Ookii.Dialogs.Wpf;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Library;
using SydaRel.Views.Clean;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Office;
using SydaRel.Model.Library.Templates;
using SydaRel.Views.ChartEditor;
using SydaRel.Views.Clean.ReplaceColor;
using SydaRel.Views.Files;
using PuOfficeComWrapper.Office;
using IPptInserterService = SydaRel.Model.Inserter.IPptInserterService;

namespace SydaRel.Model.Helpers
{
    internal static class PresentationHelper
    {
        /// <summary>
        /// Public static handler raised with null sender and null arguments only after
        /// SaveSlidesInTemplates gets a Saved status, so subscribers can refresh their template
        /// lists.
        /// </summary>
        public static EventHandler OnMyTemplatesUpdate;
        /// <summary>
        /// Name of the built-in document property read by SendFeatureUsageIfDefaultTheme and edited
        /// by RemoveKeywordBuiltInDocumentProperty.
        /// </summary>
        private const string BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS = "Keywords";

        internal static IPresentationPpt Open(string path, bool isReadOnly, bool isUntitled, bool isWithWindow)
        {
            // Thin pass-through to the wrapper's OpenPresentation;
            // GetNewPresentationWithSelectedSlides calls it with all three flags false to reopen
            // its saved copy.
            return ConstantsPpt.Instance.Application.OpenPresentation(path, isReadOnly, isUntitled, isWithWindow);
        }

        internal static void CreateChartEditor()
        {
            // Resolves its color manager, color provider and notification manager from the
            // add-in's shared service provider and shows the editor through ShowForm, unlike the
            // other views here, which use ShowAsOfficeDialog.
            var chartEditor = new ChartEditor(ThisAddIn.serviceProvider.GetService<IOfficeColorManager>(), ThisAddIn.serviceProvider.GetService<IOfficeColorProvider>(), ThisAddIn.serviceProvider.GetService<INotificationManager>());
            DialogHelper.Instance.ShowForm(chartEditor);
        }

        internal static void SaveAllSlidesAsPptx()
        {
            // The selection check runs even though every slide is exported; when it fails, nothing
            // is copied and no dialog opens.
            if (!SlideHelper.HasSlideSelection(true)) return;

            string presentationName;
            IPresentationPpt newPresentation;

            try
            {
                // The progress indicator covers only building the copy; the finally block closes
                // it even if copying throws, and the save dialog appears afterwards.
                ProgressManager.Show(Translations.SAVE_ALL_SLIDES_AS_PPTX, 0);
                // The source path is read before the copy is made, because the dialog's initial
                // folder is derived from it.
                presentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                newPresentation = GetNewPresentationWithAllSlides();
            }
            finally
            {
                ProgressManager.Close();
            }

            // The dialog starts in the source presentation's folder and suggests the copy's
            // generated name. The copy is closed afterwards whether or not the user saves it.
            var fileDialog = new SaveFileDialog { FileName = newPresentation.Name, Filter = "PowerPoint Presentations|*.pptx", InitialDirectory = System.IO.Path.GetDirectoryName(presentationName) };
            if (DialogResult.OK == fileDialog.ShowDialog()) newPresentation.SaveAs(fileDialog.FileName, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoCTrue);
            // Reached on both OK and Cancel, so the temporary copy is always closed once the
            // dialog returns normally.
            newPresentation.Close();
        }

        internal static void SaveAllSlidesAsPdf()
        {
            if (!SlideHelper.HasSlideSelection(true)) return;

            string presentationName;
            IPresentationPpt newPresentation;

            try
            {
                ProgressManager.Show(Translations.SAVE_ALL_SLIDES_AS_PDF, 0);
                presentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                newPresentation = GetNewPresentationWithAllSlides();
            }
            finally
            {
                ProgressManager.Close();
            }

            // SavePresentationAsPdf shows the dialog, saves as PDF on OK and closes the copy in
            // either case.
            SavePresentationAsPdf(presentationName, newPresentation);
        }

        internal static void SaveAllSlidesAsPpsx()
        {
            if (!SlideHelper.HasSlideSelection(true)) return;

            string presentationName;
            IPresentationPpt newPresentation;

            try
            {
                ProgressManager.Show(Translations.SAVE_ALL_SLIDES_AS_PPSX, 0);
                presentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                newPresentation = GetNewPresentationWithAllSlides();
            }
            finally
            {
                ProgressManager.Close();
            }

            // Same flow as the PDF export, but the helper saves in the slideshow format.
            SavePresentationAsPpsx(presentationName, newPresentation);
        }

        internal static bool SaveAllSlidesAsPng()
        {
            // Returns false both when there is no selection and when no folder is picked, so
            // callers cannot tell these cases apart from the result.
            if (!SlideHelper.HasSlideSelection(true)) return false;

            var destinationFolder = GetDestinationFolder();
            // GetDestinationFolder returns an empty string on cancel or on a missing folder, and
            // Directory.Exists("") is false, so both cases end here.
            if (!System.IO.Directory.Exists(destinationFolder)) return false;

            try
            {
                ProgressManager.Show(Translations.SAVE_ALL_SLIDES_AS_PNG, 0);
                // The returned file list is discarded; only the files left in the chosen folder
                // matter for a save.
                GetAllSlidesAsPng(destinationFolder);
            }
            finally
            {
                ProgressManager.Close();
            }

            // True means the export ran, even when the range produced no files.
            return true;
        }

        internal static bool SaveSelectedSlidesAsPptx()
        {
            if (!SlideHelper.HasSlideSelection(true)) return false;

            string presentationName;
            IPresentationPpt newPresentation;

            try
            {
                ProgressManager.Show(Translations.SAVE_SELECTED_SLIDES_AS_PPTX, 0);
                presentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                newPresentation = GetNewPresentationWithSelectedSlides();
            }
            finally
            {
                ProgressManager.Close();
            }

            // Unlike the all-slides variant, this try/finally closes the copy even when SaveAs
            // throws or the method returns from inside the try.
            try
            {
                var fileDialog = new SaveFileDialog { FileName = newPresentation.Name, Filter = "PowerPoint Presentations|*.pptx", InitialDirectory = System.IO.Path.GetDirectoryName(presentationName) };
                if (DialogResult.OK == fileDialog.ShowDialog())
                {
                    newPresentation.SaveAs(fileDialog.FileName, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoCTrue);

                    // The finally block still runs after this return, so the copy is closed before
                    // the caller gets true.
                    return true;
                }
            }
            finally
            {
                newPresentation.Close();
            }

            return false;
        }

        internal static bool SaveSelectedSlidesAsPdf()
        {
            if (!SlideHelper.HasSlideSelection(true)) return false;

            string presentationName;
            IPresentationPpt newPresentation;

            try
            {
                ProgressManager.Show(Translations.SAVE_SELECTED_SLIDES_AS_PDF, 0);
                presentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                newPresentation = GetNewPresentationWithSelectedSlides();
            }
            finally
            {
                ProgressManager.Close();
            }

            SavePresentationAsPdf(presentationName, newPresentation);

            // Returns true whether the user saved or cancelled the PDF dialog; only a missing
            // selection returns false.
            return true;
        }

        internal static bool SaveSelectedSlidesAsPpsx()
        {
            if (!SlideHelper.HasSlideSelection(true)) return false;

            string presentationName;
            IPresentationPpt newPresentation;

            try
            {
                ProgressManager.Show(Translations.SAVE_SELECTED_SLIDES_AS_PPSX, 0);
                presentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                newPresentation = GetNewPresentationWithSelectedSlides();
            }
            finally
            {
                ProgressManager.Close();
            }

            SavePresentationAsPpsx(presentationName, newPresentation);

            // As with the PDF variant, a cancelled dialog still returns true.
            return true;
        }

        internal static bool SaveSelectedSlidesAsPng()
        {
            if (!SlideHelper.HasSlideSelection(true)) return false;

            var destinationFolder = GetDestinationFolder();
            if (!System.IO.Directory.Exists(destinationFolder)) return false;

            try
            {
                ProgressManager.Show(Translations.SAVE_SELECTED_SLIDES_AS_PNG, 0);
                GetSelectedSlidesAsPng(destinationFolder);
            }
            finally
            {
                ProgressManager.Close();
            }

            return true;
        }

        private static string GetDestinationFolder()
        {
            var folderDialog = new VistaFolderBrowserDialog();
            // The dialog result is a nullable bool; a null result is treated like Cancel.
            if (!folderDialog.ShowDialog().GetValueOrDefault(false)) return string.Empty;

            var destinationFolder = folderDialog.SelectedPath;
            // An empty string is the failure signal, and the callers test it with Directory.Exists
            // rather than string.IsNullOrEmpty.
            if (!System.IO.Directory.Exists(destinationFolder)) return string.Empty;

            return destinationFolder;
        }

        private static void SavePresentationAsPdf(string presentationName, IPresentationPpt newPresentation)
        {
            // The suggested name keeps the copy's base name and swaps the extension, so a copy
            // named "Deck.pptx" is offered as "Deck.pdf"; the ppSaveAsPDF type controls the output
            // format.
            var fileDialog = new SaveFileDialog { FileName = $"{System.IO.Path.GetFileNameWithoutExtension(newPresentation.Name)}.pdf", Filter = "PowerPoint Presentations|*.pdf", InitialDirectory = System.IO.Path.GetDirectoryName(presentationName) };
            // The copy is closed after the dialog whatever the user chose, so callers must not use
            // newPresentation afterwards.
            if (DialogResult.OK == fileDialog.ShowDialog()) newPresentation.SaveAs(fileDialog.FileName, PpSaveAsFileType.ppSaveAsPDF, MsoTriState.msoCTrue);
            newPresentation.Close();
        }

        /// <summary>
        /// Like the PDF path, this closes newPresentation afterwards. The save uses the slideshow
        /// file type, matching the ".ppsx" extension of the chosen file name.
        /// </summary>
        private static void SavePresentationAsPpsx(string presentationName, IPresentationPpt newPresentation)
        {
            var fileDialog = new SaveFileDialog { FileName = newPresentation.Name, Filter = "PowerPoint Presentations|*.ppsx", InitialDirectory = System.IO.Path.GetDirectoryName(presentationName) };
            if (DialogResult.OK == fileDialog.ShowDialog()) newPresentation.SaveAs(fileDialog.FileName, PpSaveAsFileType.ppSaveAsOpenXMLShow, MsoTriState.msoCTrue);
            newPresentation.Close();
        }

        private static List<string> GetAllSlidesAsPng(string destinationFolder)
        {
            // Range(Type.Missing) returns a SlideRange holding every slide of the active
            // presentation, so all-slide and selected-slide exports share one loop.
            return GetSelectedSlidesAsPng(ConstantsPpt.Instance.Application.ActivePresentation.Slides.Range(Type.Missing), destinationFolder);
        }

        private static List<string> GetSelectedSlidesAsPng(string destinationFolder)
        {
            // Uses the active window's current slide selection; the public callers check that a
            // selection exists before they get here.
            return GetSelectedSlidesAsPng(ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange, destinationFolder);
        }

        private static List<string> GetSelectedSlidesAsPng(SlideRange slideRange, string destinationFolder)
        {
            var filePaths = new List<string>();
            // SlideRange is 1-based, so the loop runs from 1 to Count inclusive.
            for (int slideIndex = 1; slideIndex <= slideRange.Count; slideIndex++)
            {
                Slide slide = slideRange[slideIndex];
                // The base name uses the slide's position in the presentation, not its position in
                // the range, so selecting slides 3 and 7 yields names built from "Slide 3" and
                // "Slide 7". GetAvailableOutputFilePath chooses the final path inside
                // destinationFolder.
                var exportPath = ApplicationPaths.GetAvailableOutputFilePath(destinationFolder, $"Slide {slide.SlideIndex}", ".png");

                if (slideRange.Cast<Slide>().Any(userSlide => userSlide.SlideIndex == slide.SlideIndex))
                {
                    // Exports by presentation slide index and records the path only after the
                    // export call returns.
                    SlideHelper.DoExportMiniSlide(slide.SlideIndex, exportPath);
                    filePaths.Add(exportPath);
                }
            }

            // Paths come back in range order; the send methods attach this list and the save
            // methods ignore it.
            return filePaths;
        }

        private static IPresentationPpt GetNewPresentationWithSelectedSlides()
        {
            return GetNewPresentationWithSelectedSlides(ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange);
        }

        private static IPresentationPpt GetNewPresentationWithAllSlides()
        {
            return GetNewPresentationWithSelectedSlides(ConstantsPpt.Instance.Application.ActivePresentation.Slides.Range(Type.Missing));
        }

        private static IPresentationPpt GetNewPresentationWithSelectedSlides(SlideRange slideRange)
        {
            // The copy's name comes from the active presentation's Name; an unsaved presentation
            // whose name has no extension falls back to ".pptx".
            var basePresentationName = ConstantsPpt.Instance.Application.ActivePresentation.Name;
            var extension = System.IO.Path.GetExtension(basePresentationName);
            if (string.IsNullOrEmpty(extension)) extension = ".pptx";

            // Only the bare base name and the extension are passed here, so
            // GetAvailableOutputFilePath decides the folder and any suffix that keeps the path
            // free.
            var fullPath = ApplicationPaths.GetAvailableOutputFilePath(System.IO.Path.GetFileNameWithoutExtension(basePresentationName), extension);
            // The whole presentation is written as a copy, so the active presentation keeps its
            // own path and saved state; the final MsoTriState argument is SaveCopyAs's
            // embed-TrueType-fonts flag.
            ConstantsPpt.Instance.Application.ActivePresentation.SaveCopyAs(fullPath, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTrue);

            // The copy is reopened with the read-only, untitled and with-window flags all false,
            // so it can be trimmed and saved in place.
            var newPresentation = Open(fullPath, false, false, false);
            // Deleting from the last slide down keeps every slide that has not been visited yet at
            // the same index it had in the source. That lets each copy slide be matched to the
            // range by SlideIndex alone. For example, with source slides 1 to 5 and a selection of
            // 2 and 4, slides 5, 3 and 1 are deleted in that order.
            for (int slideIndex = newPresentation.Slides.Count; slideIndex >= 1; slideIndex--)
            {
                var slide = newPresentation.Slides[slideIndex];
                if (!slideRange.Cast<Slide>().Any(userSlide => userSlide.SlideIndex == slide.SlideIndex))
                {
                    slide.Delete();
                }
            }
            // Saving after the deletions leaves the trimmed copy on disk at fullPath. The returned
            // presentation stays open and the caller must close it.
            newPresentation.Save();

            return newPresentation;
        }

        internal static void ReplaceColor(IPuServiceProvider serviceProvider)
        {
            try
            {
                var replaceColorView = new ReplaceColorView(serviceProvider);
                // HasColors is checked on the newly built view; when it is false, the view is
                // never shown and only a warning is raised.
                if (replaceColorView.HasColors)
                {
                    // This updates the progress text instead of opening a new indicator; the
                    // finally block closes the indicator in both branches and if showing the
                    // dialog throws.
                    ProgressManager.Update(Translations.OPENING);
                    DialogHelper.Instance.ShowAsOfficeDialog(replaceColorView);
                }
                else
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THERE_ARE_CURRENTLY_NO_COLORS_IN_THE_PRESENTATION, Translations.NOTIFICATION_TITLE_THERE_ARE_CURRENTLY_NO_COLORS_IN_THE_PRESENTATION, NotificationType.Warning, TimeToWaitInSeconds.SMALL_TIME));
                }
            }
            finally
            {
                ProgressManager.Close();
            }
        }

        internal static void ChangeClipboardVisibility()
        {
            // Flips the command bar's visibility by reading its current state and writing back the
            // opposite, so calling this twice restores the original state.
            ConstantsPpt.Instance.Application.CommandBars["Office Clipboard"].Visible = !ConstantsPpt.Instance.Application.CommandBars["Office Clipboard"].Visible;
        }

        /// <summary>
        /// The all-slides send variants skip the selection check that the selected-slides variants
        /// run.
        /// </summary>
        internal static void SendAllSlidesAsPptx()
        {
            string savePath;

            try
            {
                ProgressManager.Show(Translations.SEND_ALL_SLIDES_AS_PPTX, 0);
                // The name comes from ConstantsPpt.Instance.ActivePresentation rather than
                // Application.ActivePresentation, and it is read before the copy is created.
                var basePresentationName = ConstantsPpt.Instance.ActivePresentation.Name;
                var newPresentation = GetNewPresentationWithAllSlides();
                // Passing true keeps the attachment name free of the " - Extract" suffix.
                savePath = GetPresentationPathAsPptx(basePresentationName, newPresentation, true);
            }
            finally
            {
                ProgressManager.Close();
            }

            // Email starts only after the indicator is closed, with the path of the saved file; if
            // building or saving the copy throws, this line is not reached.
            PuCommon.Model.Email.EmailHelper.Instance.SendEmail(savePath);
        }

        internal static void SendAllSlidesAsPdf()
        {
            string savePath;

            try
            {
                ProgressManager.Show(Translations.SEND_ALL_SLIDES_AS_PDF, 0);
                var basePresentationName = ConstantsPpt.Instance.ActivePresentation.Name;
                var newPresentation = GetNewPresentationWithAllSlides();
                savePath = GetPresentationPathAsPdf(basePresentationName, newPresentation, true);
            }
            finally
            {
                ProgressManager.Close();
            }

            PuCommon.Model.Email.EmailHelper.Instance.SendEmail(savePath);
        }

        internal static void SendAllSlidesAsPpsx()
        {
            string savePath;

            try
            {
                ProgressManager.Show(Translations.SEND_ALL_SLIDES_AS_PPSX, 0);
                var basePresentationName = ConstantsPpt.Instance.ActivePresentation.Name;
                var newPresentation = GetNewPresentationWithAllSlides();
                savePath = GetPresentationPathAsPpsx(basePresentationName, newPresentation, true);
            }
            finally
            {
                ProgressManager.Close();
            }

            PuCommon.Model.Email.EmailHelper.Instance.SendEmail(savePath);
        }

        internal static void SendAllSlidesAsPng()
        {
            List<string> filePaths;

            try
            {
                ProgressManager.Show(Translations.SEND_ALL_SLIDES_AS_PNG, 0);
                // PNGs for emailing go to the shared temporary folder, where
                // GetAvailableOutputFilePath picks free names, so no folder dialog is shown.
                filePaths = GetAllSlidesAsPng(ApplicationPaths.TempFolderPath);
            }
            finally
            {
                ProgressManager.Close();
            }

            // The rendered PNG paths go in as the final argument, after two empty lists and two
            // nulls.
            PuCommon.Model.Email.EmailHelper.Instance.SendEmail(new List<string>(), new List<string>(), null, null, filePaths);
        }

        internal static void SendSelectedSlidesAsPptx()
        {
            if (!SlideHelper.HasSlideSelection(true)) return;

            string savePath;

            try
            {
                ProgressManager.Show(Translations.SEND_SELECTED_SLIDES_AS_PPTX, 0);
                var basePresentationName = ConstantsPpt.Instance.ActivePresentation.Name;
                var newPresentation = GetNewPresentationWithSelectedSlides();
                // False adds the " - Extract" suffix, so a source named "Deck.pptx" becomes the
                // base name "Deck - Extract" with a ".pptx" extension.
                savePath = GetPresentationPathAsPptx(basePresentationName, newPresentation, false);
            }
            finally
            {
                ProgressManager.Close();
            }

            PuCommon.Model.Email.EmailHelper.Instance.SendEmail(savePath);
        }

        private static string GetPresentationPathAsPptx(string basePresentationName, IPresentationPpt newPresentation, bool allPresentation)
        {
            // The extension is stripped from the source name and the output extension is fixed by
            // the caller, so a ".pptm" source is still sent as ".pptx".
            var fileName = System.IO.Path.GetFileNameWithoutExtension(basePresentationName);
            if (!allPresentation) fileName += " - Extract";
            var fullPath = ApplicationPaths.GetAvailableOutputFilePath(fileName, ".pptx");
            // The already-saved trimmed copy is saved again under the new path and then closed;
            // the returned path is the one passed to the mail step.
            newPresentation.SaveAs(fullPath, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTrue);
            newPresentation.Close();

            return fullPath;
        }

        internal static void SendSelectedSlidesAsPdf()
        {
            if (!SlideHelper.HasSlideSelection(true)) return;

            string savePath;

            try
            {
                ProgressManager.Show(Translations.SEND_SELECTED_SLIDES_AS_PDF, 0);
                var basePresentationName = ConstantsPpt.Instance.ActivePresentation.Name;
                var newPresentation = GetNewPresentationWithSelectedSlides();
                savePath = GetPresentationPathAsPdf(basePresentationName, newPresentation, false);
            }
            finally
            {
                ProgressManager.Close();
            }

            PuCommon.Model.Email.EmailHelper.Instance.SendEmail(savePath);
        }

        private static string GetPresentationPathAsPdf(string basePresentationName, IPresentationPpt newPresentation, bool allPresentation)
        {
            var fileName = System.IO.Path.GetFileNameWithoutExtension(basePresentationName);
            if (!allPresentation) fileName += " - Extract";
            // Same naming rule as the PPTX helper: "Deck.pptx" with allPresentation false gives
            // "Deck - Extract" and ".pdf".
            var fullPath = ApplicationPaths.GetAvailableOutputFilePath(fileName, ".pdf");
            // ppSaveAsPDF renders the copy's remaining slides into the PDF before the copy is
            // closed.
            newPresentation.SaveAs(fullPath, PpSaveAsFileType.ppSaveAsPDF, MsoTriState.msoTrue);
            newPresentation.Close();

            return fullPath;
        }

        internal static void SendSelectedSlidesAsPpsx()
        {
            if (!SlideHelper.HasSlideSelection(true)) return;

            string savePath;

            try
            {
                ProgressManager.Show(Translations.SEND_SELECTED_SLIDES_AS_PPSX, 0);
                var basePresentationName = ConstantsPpt.Instance.ActivePresentation.Name;
                var newPresentation = GetNewPresentationWithSelectedSlides();
                savePath = GetPresentationPathAsPpsx(basePresentationName, newPresentation, false);
            }
            finally
            {
                ProgressManager.Close();
            }

            PuCommon.Model.Email.EmailHelper.Instance.SendEmail(savePath);
        }

        internal static void SendSelectedSlidesAsPng()
        {
            if (!SlideHelper.HasSlideSelection(true)) return;

            List<string> filePaths;

            try
            {
                ProgressManager.Show(Translations.SEND_SELECTED_SLIDES_AS_PNG, 0);
                filePaths = GetSelectedSlidesAsPng(ApplicationPaths.TempFolderPath);
            }
            finally
            {
                ProgressManager.Close();
            }

            // Same attachment call as the all-slides PNG send, but with only the selected slides
            // rendered.
            PuCommon.Model.Email.EmailHelper.Instance.SendEmail(new List<string>(), new List<string>(), null, null, filePaths);
        }

        private static string GetPresentationPathAsPpsx(string basePresentationName, IPresentationPpt newPresentation, bool allPresentation)
        {
            var fileName = System.IO.Path.GetFileNameWithoutExtension(basePresentationName);
            if (!allPresentation) fileName += " - Extract";
            var fullPath = ApplicationPaths.GetAvailableOutputFilePath(fileName, ".ppsx");
            // ppSaveAsOpenXMLShow writes the slideshow format that matches the ".ppsx" extension
            // chosen just above.
            newPresentation.SaveAs(fullPath, PpSaveAsFileType.ppSaveAsOpenXMLShow, MsoTriState.msoTrue);
            newPresentation.Close();

            return fullPath;
        }

        internal static bool TrySavePresentation()
        {
            // The text resource is formatted with Environment.NewLine as its only argument, which
            // fills the line break in the prompt; the helper's return value is passed straight
            // back.
            return OfficeFileHelper.TrySavePresentation(ConstantsPpt.Instance.Application.ActivePresentation, string.Format(Translations.MESSAGE_BOX_TEXT_THIS_FEATURE_ONLY_WORK_IF_YOU_HAVE_SAVED_YOUR_PRESENTATIONXWOULD_LIKE_TO_SAVE_IT_NOW, Environment.NewLine), Translations.MESSAGE_BOX_TITLE_THIS_FEATURE_ONLY_WORK_IF_YOU_HAVE_SAVED_YOUR_PRESENTATIONXWOULD_LIKE_TO_SAVE_IT_NOW);
        }

        internal static bool SaveSlidesInTemplates(IPuServiceProvider serviceProvider)
        {
            if (!SlideHelper.HasSlideSelection(true)) return false;

            // Starts as Unknown so the finally block can tell when the service never returned a
            // status.
            var result = SaveSlidesInMyTemplatesStatus.Unknown;
            try
            {
                var selectedSlides = ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange;
                // The service receives the active presentation and the selected slide range and
                // reports one of four statuses.
                result = serviceProvider.GetService<IPptInserterService>().SaveSlidesInMyTemplates(ConstantsPpt.Instance.Application.ActivePresentation, selectedSlides);
                // The finally block below still runs after this return and shows the notification
                // that matches result.
                return result == SaveSlidesInMyTemplatesStatus.Saved;
            }
            catch (Exception ex)
            {
                // When the service throws, result is still Unknown, so this warning is the only
                // notification shown and the finally block falls through the Unknown case.
                LogHelper.Error(ex);
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SLIDE_COULD_NOT_BE_SAVED_IN_MY_TEMPLATES, Translations.NOTIFICATION_TITLE_THE_SELECTED_SLIDE_COULD_NOT_BE_SAVED_IN_MY_TEMPLATES, NotificationType.Warning, TimeToWaitInSeconds.SMALL_TIME));
                return false;
            }
            finally
            {
                switch (result)
                {
                    case SaveSlidesInMyTemplatesStatus.Unknown:
                        break;

                    case SaveSlidesInMyTemplatesStatus.Saved:
                        NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SLIDE_S_WERE_SUCCESSFULLY_SAVED_INTO_MY_TEMPLATES, Translations.NOTIFICATION_TITLE_THE_SELECTED_SLIDE_S_WERE_SUCCESSFULLY_SAVED_INTO_MY_TEMPLATES, NotificationType.Success, TimeToWaitInSeconds.SMALL_TIME));
                        // Listeners hear about the update only on success, after the success
                        // notification has been queued.
                        OnMyTemplatesUpdate?.Invoke(null, null);
                        break;

                    case SaveSlidesInMyTemplatesStatus.NotSaved:
                        NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_FAILED_TO_INSERT_THE_SELECTED_SLIDE_S_INTO_MY_TEMPLATES, Translations.NOTIFICATION_TITLE_FAILED_TO_INSERT_THE_SELECTED_SLIDE_S_INTO_MY_TEMPLATES, NotificationType.Warning, TimeToWaitInSeconds.SMALL_TIME));
                        break;

                    case SaveSlidesInMyTemplatesStatus.NotSavedMyTemplatesOpened:
                        NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_FAILED_TO_INSERT_THE_SELECTED_SLIDE_S_INTO_MY_TEMPLATES_MY_TEMPLATES_ARE_ALREADY_OPEN_IN_ANOTHER_WINDOW, Translations.NOTIFICATION_TITLE_FAILED_TO_INSERT_THE_SELECTED_SLIDE_S_INTO_MY_TEMPLATES_MY_TEMPLATES_ARE_ALREADY_OPEN_IN_ANOTHER_WINDOW, NotificationType.Warning, TimeToWaitInSeconds.SMALL_TIME));
                        break;

                    default:
                        // Thrown from inside finally, so an unlisted status reaches the caller as
                        // an exception instead of a return value.
                        throw new InvalidEnumArgumentException();
                }
            }
        }

        internal static bool IsActivePaneSlideNotes()
        {
            try
            {
                // Any failure while reading the window or pane, for example when no window is
                // active, counts as not being in the notes page view.
                return ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewNotesPage;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static void GoToSlide(int slideIndex, bool expand = true, bool forceSelection = false)
        {
            try
            {
                // Navigation is traced before validation, so rejected indices are still logged.
                LogHelper.Trace($"Go to slide '{slideIndex}'");

                // Valid indices run from 1 to the slide count; an out-of-range index returns
                // quietly without navigating or logging an error.
                if (slideIndex < 1 || slideIndex > ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count) return; // Check index out of range
                // forceSelection lets a caller go through the navigation steps again for the slide
                // that is already active.
                if (slideIndex == ConstantsPpt.Instance.ActiveSlide.SlideIndex && !forceSelection) return; // If the index is already our, and we don't need to refresh selection we quit.

                // If the active slide has shapes, we need to select a shape first in order to have the navigation target the selected slide.
                if (ConstantsPpt.Instance.ActiveSlide.Shapes.Count > 0 && slideIndex != ConstantsPpt.Instance.ActiveSlide.SlideIndex)
                {
                    try { PptShapeExtension.Select(ConstantsPpt.Instance.ActiveSlide.Shapes[1], true); }
                    catch (Exception) { /* Silently fails if shape is deleted or can't be selected (like grouped shapes) */ }
                }

                // The slide is looked up only after the checks above, so the index is known to be
                // in range.
                var newSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];
                // A SectionNumber of 0 means the slide is not in a section, so there is nothing to
                // expand.
                if (expand && newSlide.SectionNumber > 0)
                {
                    var currentViewType = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType;
                    // Only the thumbnail and slide sorter views show sections, so expansion is
                    // skipped in other views.
                    if (currentViewType == PpViewType.ppViewThumbnails || currentViewType == PpViewType.ppViewSlideSorter)
                    {
                        // The section is expanded only if it is collapsed, which avoids changing a
                        // section that is already open.
                        if (!ConstantsPpt.Instance.Application.ActiveWindow.IsSectionExpanded(newSlide.sectionIndex)) ConstantsPpt.Instance.Application.ActiveWindow.ExpandSection(newSlide.sectionIndex, true);
                    }
                }

                // Navigation goes through the slide's own application window; any exception in
                // this method is logged and not rethrown.
                newSlide.Application.ActiveWindow.View.GotoSlide(newSlide.SlideIndex);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        internal static void SaveTagToPresentation(string tag, bool value)
        {
            // Boolean tags are stored as "1" or "0", the only format the bool overload of
            // GetPresentationTag reads back as true or false.
            ConstantsPpt.Instance.Application.ActivePresentation.AddTag(tag, value ? "1" : "0");
        }

        internal static void SaveTagToPresentation(string tag, string value)
        {
            ConstantsPpt.Instance.Application.ActivePresentation.AddTag(tag, value);
        }

        internal static bool GetPresentationTag(string tag, bool defaultValue)
        {
            var result = GetPresentationTag(tag, string.Empty);

            // A missing or empty tag gives defaultValue; any other value is true only if it is
            // exactly "1", so "0" and "true" both give false.
            return string.IsNullOrEmpty(result) ? defaultValue : result == "1";
        }

        internal static string GetPresentationTag(string tag, string defaultValue)
        {
            var presentation = ConstantsPpt.Instance.Application.ActivePresentation;

            // HasTag is checked first, so a missing tag returns defaultValue instead of whatever
            // GetTag returns for an unknown name.
            return presentation.HasTag(tag) ? presentation.GetTag(tag) : defaultValue;
        }

        /// <summary>
        /// Lower-casing the full name makes the check case-insensitive: "Deck.PPT" disables section
        /// handling, while "Deck.pptx" does not end with ".ppt" and keeps it enabled.
        /// </summary>
        internal static bool CanManageSections => !ConstantsPpt.Instance.ActivePresentation.FullName.ToLower().EndsWith(".ppt");

        internal static void RenamePresentation()
        {
            var basePresentation = ConstantsPpt.Instance.Application.ActivePresentation;

            // Three outcomes: an unsaved file is offered a save, a file saved to a web location
            // only gets a warning, and a local file opens the renamer dialog.
            if (OfficeFileHelper.IsSaved(basePresentation.Path))
            {
                if (OfficeFileHelper.IsWeb(basePresentation.Path))
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION, Translations.NOTIFICATION_TITLE_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION, NotificationType.Warning, TimeToWaitInSeconds.SMALL_TIME));
                }
                else
                {
                    var presentationRenamerView = new PresentationRenamerView(ThisAddIn.serviceProvider.GetService<INotificationManager>());
                    DialogHelper.Instance.ShowAsOfficeDialog(presentationRenamerView);
                }
            }
            else
            {
                // The message and title resources are formatted with the presentation name; the
                // result of the save attempt is ignored.
                OfficeFileHelper.TrySavePresentation(basePresentation, string.Format(Translations.MESSAGE_BOX_TEXT_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X, basePresentation.Name), Translations.MESSAGE_BOX_TITLE_PRESENTATION_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X);
            }
        }

        /// <summary>
        /// This method check if the presentation is a default power user theme. If yes, it send a feature usage that it's used.
        /// </summary>
        /// <param name="presentation">Presentation to check</param>
        /// <returns>true if it's the default theme</returns>
        public static bool SendFeatureUsageIfDefaultTheme(Presentation presentation)
        {
            try
            {
                // If can't find the custom property just quit
                DocumentProperty docKeyword = presentation.BuiltInDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS];

                // Just check that we didn't remove the Power User tag and changed the Keyword value by something else.
                // This should work because when this code is called, the document is saved and we are sure to have the built-in var filled if it has been built with the default template.
                if (docKeyword != null && docKeyword.Type == MsoDocProperties.msoPropertyTypeString && docKeyword.Value != null && ((string)docKeyword.Value).Contains("SYDAREL_IS_DEFAULT_THEME_TAG"))
                {
                    // The usage entry is recorded only when the marker is found, and the method
                    // then returns true.
                    FeatureUsageHelper.Update("PPT.FILE_TEMPLATE_BACKSTAGE.DEFAULT.NEW");
                    return true;
                }
            }
            catch
            {
                // If we can't in any case, that's not a crucial feature
            }

            return false;
        }

        /// <summary>
        /// Remove a keyword from the document properties
        /// </summary>
        /// <param name="keyword">Word to remove</param>
        public static void RemoveKeywordBuiltInDocumentProperty(Microsoft.Office.Interop.PowerPoint.Presentation presentation, string keyword)
        {
            try
            {
                // get current value
                DocumentProperty docKeyword = presentation.BuiltInDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS];
                // A missing, non-string or empty Keywords value leaves the property untouched.
                if (docKeyword == null || docKeyword.Type != MsoDocProperties.msoPropertyTypeString || string.IsNullOrEmpty((string)docKeyword.Value)) return;

                // Replace removes every occurrence, including ones inside longer words, and leaves
                // the separators in place, so removing "X" from "a; X; b" gives "a; ; b". An empty
                // or null keyword makes Replace throw, and the catch below logs it.
                var keywordValue = ((string)docKeyword.Value).Replace(keyword, "");
                // The trimmed string is written back to the property; the exceptions this method
                // catches are logged and never reach the caller.
                docKeyword.Value = keywordValue;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }
    }
}
