/*
 * Drives actions on the active PowerPoint presentation through one lazily created instance. It
 * exports all or only the selected slides to PPTX, PDF, PPSX or PNG, either through a save dialog
 * or to generated paths that are then handed to EmailHelper. It also replaces colors, opens the
 * chart editor, navigates to slides, saves slides to templates, renames the presentation and
 * stores string tags on it. Most exports first build a separate presentation holding only the
 * wanted slides, through GetNewPresentationWithSelectedSlides, and then save it in the target
 * format. That building runs between ProgressManager.Show and a ProgressManager.Hide in a finally
 * block, and in the save and send paths every file or folder dialog is shown outside that window.
 * PowerPoint objects are reached through ConstantsPpt.Instance and services through
 * ThisAddIn.serviceProvider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Ookii.Dialogs.Wpf;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Library;
using SydaRel.Views.Clean;
using PuCommon.Model;
using PuCommon.Model.Email;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuCommon.Properties;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using MessageBox = System.Windows.Forms.MessageBox;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using PuCommon.Model.Logging;
using PuCommon.Model.IO;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Enums;
using SydaRel.Model.Library.Templates;
using SydaRel.Views.ChartEditor;
using SydaRel.Views.Clean.ReplaceColor;
using SydaRel.Views.Files;
using PuOfficeComWrapper.Office;
using IPptInserterService = SydaRel.Model.Inserter.IPptInserterService;

namespace SydaRel.Model.Managers
{
    /// <summary>
    /// Singleton: the private constructor leaves Instance as the only way to get an object, so
    /// every caller shares the one OnMyTemplatesUpdate field.
    /// </summary>
    internal class PresentationManager
    {
        /// <summary>
        /// Shared monitor for the creation check in Instance; it guards only construction, not the
        /// other members.
        /// </summary>
        private static readonly object Lock = new object();
        /// <summary>
        /// volatile makes the fully constructed object visible to threads that read it in the
        /// unlocked first check of Instance.
        /// </summary>
        private static volatile PresentationManager _instance;
        /// <summary>
        /// Public delegate field rather than an event, raised by SaveSlidesInTemplates with null
        /// sender and null args only after a Saved status; any holder of Instance can assign or
        /// invoke it directly.
        /// </summary>
        public EventHandler OnMyTemplatesUpdate;

        private PresentationManager()
        {
        }

        public static PresentationManager Instance
        {
            // The first check skips the lock once the object exists; the second check inside the
            // lock stops two threads that both saw null from each creating an instance.
            get
            {
                //Double-Checked Locking
                if (_instance == null) ///Check 1
                    lock (Lock)
                    {
                        if (_instance == null) ///Check 2
                            _instance = new PresentationManager();
                    }

                return _instance;
            }
        }

        // Save
        internal IPresentationPpt Open(string path, bool isReadOnly, bool isUntitled, bool isWithWindow)
        {
            // Pass-through to the application wrapper; GetNewPresentationWithSelectedSlides calls
            // it with false for the read-only, untitled and window flags to open its working copy.
            return ConstantsPpt.Instance.Application.OpenPresentation(path, isReadOnly, isUntitled, isWithWindow);
        }

        // Edit
        internal void CreateChartEditor()
        {
            // The three services are resolved from the add-in's service provider on every call, so
            // a new editor is built each time.
            ChartEditor chartEditor = new ChartEditor(ThisAddIn.serviceProvider.GetService<IOfficeColorManager>(), ThisAddIn.serviceProvider.GetService<ZaltaVan.Model.Office.IOfficeColorProvider>(), ThisAddIn.serviceProvider.GetService<INotificationManager>());

            DialogHelper.Instance.ShowForm(chartEditor);
        }

        // Share
        internal void SaveAllSlidesAsPptx()
        {
            // On false the method returns before any progress display or dialog appears.
            if (!SlideManager.Instance.HasSlideSelection(true))
                return;

            string basePresentationName;
            IPresentationPpt newPresentation;
            // Both values are assigned inside the try so the finally hides the progress display
            // even if building the copy throws; the exception then propagates and no dialog opens.
            try
            {
                ProgressManager.Show(Translations.SAVE_ALL_SLIDES_AS_PPTX);

                basePresentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                newPresentation = GetNewPresentationWithAllSlides();
            }
            finally
            {
                ProgressManager.Hide();
            }

            // The dialog suggests the built presentation's own name and starts in the folder of
            // the source file, taken from its FullName.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = newPresentation.Name;
            dlg.Filter = "PowerPoint Presentations|*.pptx";
            dlg.InitialDirectory = Path.GetDirectoryName(basePresentationName);

            if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
            {
                // Only an OK result writes the file; on cancel the method returns without saving.
                newPresentation.SaveAs(dlg.FileName, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoCTrue);
            }
        }

        internal void SaveAllSlidesAsPdf()
        {
            if (!SlideManager.Instance.HasSlideSelection(true))
                return;

            string basePresentationName;
            IPresentationPpt newPresentation;
            try
            {
                ProgressManager.Show(Translations.SAVE_ALL_SLIDES_AS_PDF);

                basePresentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                newPresentation = GetNewPresentationWithAllSlides();
            }
            finally
            {
                ProgressManager.Hide();
            }

            // The PDF helper shows its own dialog and then closes newPresentation whether or not
            // the user confirmed.
            SavePresentationAsPdf(basePresentationName, newPresentation);
        }

        internal void SaveAllSlidesAsPpsx()
        {
            if (!SlideManager.Instance.HasSlideSelection(true))
                return;

            string basePresentationName;
            IPresentationPpt newPresentation;
            try
            {
                ProgressManager.Show(Translations.SAVE_ALL_SLIDES_AS_PPSX);

                basePresentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                newPresentation = GetNewPresentationWithAllSlides();
            }
            finally
            {
                ProgressManager.Hide();
            }

            // Shows a save dialog and, when confirmed, writes the built presentation in the show
            // format.
            SavePresentationAsPpsx(basePresentationName, newPresentation);
        }

        internal bool SaveAllSlidesAsPng()
        {
            if (!SlideManager.Instance.HasSlideSelection(true))
                return false;

            // GetDestinationFolder returns an empty string on cancel or on a missing folder, and
            // Directory.Exists of an empty string is false, so both cases return false here before
            // any export starts.
            string destinationFolder = GetDestinationFolder();

            if (!Directory.Exists(destinationFolder))
                return false;

            try
            {
                ProgressManager.Show(Translations.SAVE_ALL_SLIDES_AS_PNG);

                // Exports every slide of the active presentation, one PNG per slide, into the
                // chosen folder.
                GetAllSlidesAsPng(destinationFolder);
            }
            finally
            {
                ProgressManager.Hide();
            }

            return true;
        }

        /// <summary>
        /// Returns true only when the user confirms the save dialog; a missing selection or a
        /// cancelled dialog gives false.
        /// </summary>
        internal bool SaveSelectedSlidesAsPptx()
        {
            if (!SlideManager.Instance.HasSlideSelection(true))
                return false;

            string basePresentationName;
            IPresentationPpt newPresentation;
            try
            {
                ProgressManager.Show(Translations.SAVE_SELECTED_SLIDES_AS_PPTX);

                basePresentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                newPresentation = GetNewPresentationWithSelectedSlides();
            }
            finally
            {
                ProgressManager.Hide();
            }

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = newPresentation.Name;
            dlg.Filter = "PowerPoint Presentations|*.pptx";
            dlg.InitialDirectory = Path.GetDirectoryName(basePresentationName);

            if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
            {
                newPresentation.SaveAs(dlg.FileName, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoCTrue);
                return true;
            }

            return false;
        }

        internal bool SaveSelectedSlidesAsPdf()
        {
            if (!SlideManager.Instance.HasSlideSelection(true))
                return false;

            string basePresentationName;
            IPresentationPpt newPresentation;
            try
            {
                ProgressManager.Show(Translations.SAVE_SELECTED_SLIDES_AS_PDF);

                basePresentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                newPresentation = GetNewPresentationWithSelectedSlides();
            }
            finally
            {
                ProgressManager.Hide();
            }

            SavePresentationAsPdf(basePresentationName, newPresentation);
            
            // Returns true once the PDF dialog step has run, whether the user saved or cancelled;
            // only a missing selection gives false.
            return true;
        }

        internal bool SaveSelectedSlidesAsPpsx()
        {
            if (!SlideManager.Instance.HasSlideSelection(true))
                return false;

            string basePresentationName;
            IPresentationPpt newPresentation;
            try
            {
                ProgressManager.Show(Translations.SAVE_SELECTED_SLIDES_AS_PPSX);

                basePresentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
                newPresentation = GetNewPresentationWithSelectedSlides();
            }
            finally
            {
                ProgressManager.Hide();
            }

            SavePresentationAsPpsx(basePresentationName, newPresentation);

            return true;
        }

        internal bool SaveSelectedSlidesAsPng()
        {
            if (!SlideManager.Instance.HasSlideSelection(true))
                return false;

            string destinationFolder = GetDestinationFolder();

            if (!Directory.Exists(destinationFolder))
                return false;

            try
            {
                ProgressManager.Show(Translations.SAVE_SELECTED_SLIDES_AS_PNG);

                // Uses the live window selection, so the selection checked at the top is the one
                // exported.
                GetSelectedSlidesAsPng(destinationFolder);
            }
            finally
            {
                ProgressManager.Hide();
            }

            return true;
        }

        /// <summary>
        /// Two cases share one result: a dialog that is not confirmed (false or null from
        /// ShowDialog) and a selected path that no longer exists both give string.Empty.
        /// </summary>
        private static string GetDestinationFolder()
        {
            var dlg = new VistaFolderBrowserDialog();
            if (dlg.ShowDialog() != true)
                return string.Empty;

            string destinationFolder = dlg.SelectedPath;
            if (!Directory.Exists(destinationFolder))
                return string.Empty;

            return destinationFolder;
        }

        private static void SavePresentationAsPdf(string presentationName, IPresentationPpt newPresentation)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            // The suggested name swaps the built presentation's extension for .pdf, for example
            // Deck.pptx becomes Deck.pdf.
            dlg.FileName = $"{Path.GetFileNameWithoutExtension(newPresentation.Name)}.pdf";
            dlg.Filter = "PowerPoint Presentations|*.pdf";
            dlg.InitialDirectory = Path.GetDirectoryName(presentationName);

            if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
            {
                newPresentation.SaveAs(dlg.FileName, PpSaveAsFileType.ppSaveAsPDF, MsoTriState.msoCTrue);
            }

            // Closing happens after the dialog whatever its result, so callers must not use
            // newPresentation afterwards.
            newPresentation.Close();
        }

        private static void SavePresentationAsPpsx(string presentationName, IPresentationPpt newPresentation)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = newPresentation.Name;
            dlg.Filter = "PowerPoint Presentations|*.ppsx";
            dlg.InitialDirectory = Path.GetDirectoryName(presentationName);

            if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
            {
                // The show format is requested explicitly, so the result is a show whatever the
                // chosen file name's extension.
                newPresentation.SaveAs(dlg.FileName, PpSaveAsFileType.ppSaveAsOpenXMLShow, MsoTriState.msoCTrue);
            }
        }

        /// <summary>
        /// Range(Type.Missing) takes every slide of the active presentation, so the all-slides
        /// export reuses the range-based overload.
        /// </summary>
        private static List<string> GetAllSlidesAsPng(string destinationFolder)
        {
            return GetSelectedSlidesAsPng(ConstantsPpt.Instance.Application.ActivePresentation.Slides.Range(Type.Missing), destinationFolder);
        }

        private static List<string> GetSelectedSlidesAsPng(string destinationFolder)
        {
            // Uses the active window's current slide selection; the public callers check that a
            // selection exists first.
            return GetSelectedSlidesAsPng(ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange, destinationFolder);
        }

        private static List<string> GetSelectedSlidesAsPng(SlideRange slideRange, string destinationFolder)
        {
            List<string> slides = new List<string>();
            // PowerPoint collections are 1-based, so the loop runs from 1 to Count inclusive.
            for (int i = 1; i <= slideRange.Count; i++)
            {
                Slide slide = slideRange[i];
                // Files are named after the slide's position in the whole presentation, not its
                // place in the range: selecting slides 3 and 7 gives base names Slide 3 and Slide
                // 7 with a .png extension.
                string filePath = ApplicationPaths.GetAvailableOutputFilePath(destinationFolder, string.Format($"Slide {slide.SlideIndex}"), ".png");

                if (!slideRange.Cast<Slide>().Any(userSlide => userSlide.SlideIndex == slide.SlideIndex))
                    continue;

                // Export is delegated to SlideManager by slide index, so the index must refer to
                // the active presentation.
                SlideManager.Instance.DoExportMiniSlide(slide.SlideIndex, filePath);

                // Paths are collected in range order and returned for the send methods, which pass
                // the list to EmailHelper.
                slides.Add(filePath);
            }

            return slides;
        }

        private IPresentationPpt GetNewPresentationWithSelectedSlides()
        {
            // Builds the copy from the active window's selected slides.
            return GetNewPresentationWithSelectedSlides(ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange);
        }

        private IPresentationPpt GetNewPresentationWithAllSlides()
        {
            return GetNewPresentationWithSelectedSlides(ConstantsPpt.Instance.Application.ActivePresentation.Slides.Range(Type.Missing));
        }

        private IPresentationPpt GetNewPresentationWithSelectedSlides(SlideRange slideRange)
        {
            IPresentationPpt newPresentation;
            // Two ways to build the copy: a saved file is duplicated on disk and trimmed, an
            // unsaved one is rebuilt by pasting into a new presentation.
            if (IsPresentationSaved())
            {
                string oldName = ConstantsPpt.Instance.Application.ActivePresentation.Name;
                // The copy's path comes from the resources manager, given the source name split
                // into base name and extension, for example Deck.pptx becomes Deck and .pptx.
                string name = ((ResourcesManager)Resource.Instance).GetAvailableOutputFilePath(Path.GetFileNameWithoutExtension(oldName), Path.GetExtension(oldName));
                // SaveCopyAs writes a duplicate without changing which file the active
                // presentation is bound to; the duplicate is then opened as a separate object.
                ConstantsPpt.Instance.Application.ActivePresentation.SaveCopyAs(name, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTrue);
                newPresentation = Open(name, false, false, false);

                // Deletion walks backwards so removing a slide never shifts the index of a slide
                // not yet visited: with five slides and slides 2 and 4 selected, i goes 5
                // (delete), 4 (keep), 3 (delete), 2 (keep), 1 (delete), leaving two slides.
                for (int i = newPresentation.Slides.Count; i >= 1; i--)
                {
                    Slide slide = newPresentation.Slides[i];

                    // Matching is by SlideIndex, which holds because the copy has the same slide
                    // order as the source the range came from.
                    if (slideRange.Cast<Slide>().Any(userSlide => userSlide.SlideIndex == slide.SlideIndex))
                        continue;

                    slide.Delete();
                }

                // Saves the trimmed copy to its generated path before returning it.
                newPresentation.Save();
            }
            else
            {
                // Copy all the datas needed
                var slideSize = ConstantsPpt.Instance.Application.ActivePresentation.SlideSize;
                // Source settings are read first and then applied, so the pasted slides land on a
                // presentation with the same dimensions.
                var slideOrientation = ConstantsPpt.Instance.Application.ActivePresentation.SlideOrientation;
                float height = SlideManager.Instance.SlideHeight;
                float width = SlideManager.Instance.SlideWidth;
                newPresentation = ConstantsPpt.Instance.Application.AddNewPresentation();
                // SlideSize is assigned first and the exact height and width last, so the explicit
                // dimensions are what remain on the new presentation.
                newPresentation.SlideSize = slideSize;

                newPresentation.SlideOrientation = slideOrientation;
                newPresentation.SlideHeight = height;
                newPresentation.SlideWidth = width;

                // The range goes through the clipboard, replacing its content, and the
                // PasteSourceFormatting command keeps the slides' source look rather than the new
                // presentation's default design.
                slideRange.Copy();
                newPresentation.Application.CommandBars.ExecuteMso("PasteSourceFormatting");
            }

            return newPresentation;
        }

        internal void ReplaceColor()
        {
            try
            {
                // Building the view decides whether there is anything to replace; HasColors is
                // read before any dialog is shown.
                ReplaceColorView replaceColorView = new ReplaceColorView(ThisAddIn.serviceProvider);
                if (replaceColorView.HasColors)
                {
                    ProgressManager.Update(Translations.OPENING);

                    DialogHelper.Instance.ShowAsOfficeDialog(replaceColorView);
                }
                else
                {
                    NotificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_THERE_ARE_CURRENTLY_NO_COLORS_IN_THE_PRESENTATION,
                        Translations.NOTIFICATION_TITLE_THERE_ARE_CURRENTLY_NO_COLORS_IN_THE_PRESENTATION,
                        NotificationType.Error));
                }
            }
            finally
            {
                // The finally hides the progress display in both branches and also when building
                // the view throws.
                ProgressManager.Hide();
            }
        }

        internal void ChangeClipboardVisibility()
        {
            // Reads and writes the same named command bar, so each call flips its current
            // visibility.
            ConstantsPpt.Instance.Application.CommandBars["Office Clipboard"].Visible = !ConstantsPpt.Instance.Application.CommandBars["Office Clipboard"].Visible;
        }

        /// <summary>
        /// No selection check here; every slide is copied, saved to a generated path and that path
        /// is passed to EmailHelper.
        /// </summary>
        internal void SendAllSlidesAsPptx()
        {
            string presentationPath;
            try
            {
                ProgressManager.Show(Translations.SEND_ALL_SLIDES_AS_PPTX);

                // Only the presentation's Name is needed, since the output folder comes from
                // GetAvailableOutputFilePath and not from the source location.
                string basePresentationName = ConstantsPpt.Instance.ActivePresentation.Name;
                IPresentationPpt newPresentation = GetNewPresentationWithAllSlides();
                
                presentationPath = GetPresentationPathAsPptx(basePresentationName, newPresentation, true);
            }
            finally
            {
                ProgressManager.Hide();
            }

            // Sending happens after the progress display is hidden; if building or saving threw,
            // the exception skips this call.
            EmailHelper.Instance.SendEmail(presentationPath);
        }

        internal void SendAllSlidesAsPdf()
        {
            string presentationPath;
            try
            {
                ProgressManager.Show(Translations.SEND_ALL_SLIDES_AS_PDF);

                string basePresentationName = ConstantsPpt.Instance.ActivePresentation.Name;
                IPresentationPpt newPresentation = GetNewPresentationWithAllSlides();

                presentationPath = GetPresentationPathAsPdf(basePresentationName, newPresentation, true);
            }
            finally
            {
                ProgressManager.Hide();
            }

            EmailHelper.Instance.SendEmail(presentationPath);
        }

        internal void SendAllSlidesAsPpsx()
        {
            string presentationPath;
            try
            {
                ProgressManager.Show(Translations.SEND_ALL_SLIDES_AS_PPSX);

                string basePresentationName = ConstantsPpt.Instance.ActivePresentation.Name;
                IPresentationPpt newPresentation = GetNewPresentationWithAllSlides();
                presentationPath = GetPresentationPathAsPpsx(basePresentationName, newPresentation, true);
            }
            finally
            {
                ProgressManager.Hide();
            }

            EmailHelper.Instance.SendEmail(presentationPath);
        }

        internal void SendAllSlidesAsPng()
        {
            List<string> presentationPath;
            try
            {
                ProgressManager.Show(Translations.SEND_ALL_SLIDES_AS_PNG);

                // Get all slides as PNG
                presentationPath = GetAllSlidesAsPng(ApplicationPaths.TempFolderPath);
            }
            finally
            {
                ProgressManager.Hide();
            }

            // The PNG paths go as the last argument, with two empty lists and two nulls for the
            // other parameters.
            EmailHelper.Instance.SendEmail(new List<string>(), new List<string>(), null, null, presentationPath);
        }

        internal void SendSelectedSlidesAsPptx()
        {
            if (!SlideManager.Instance.HasSlideSelection(true))
                return;

            string presentationPath;
            try
            {
                ProgressManager.Show(Translations.SEND_SELECTED_SLIDES_AS_PPTX);

                string basePresentationName = ConstantsPpt.Instance.ActivePresentation.Name;
                IPresentationPpt newPresentation = GetNewPresentationWithSelectedSlides();
                // false adds the Extract suffix to the generated file name.
                presentationPath = GetPresentationPathAsPptx(basePresentationName, newPresentation, false);
                }
            finally
            {
                ProgressManager.Hide();
            }

            EmailHelper.Instance.SendEmail(presentationPath);
        }

        /// <summary>
        /// Builds the output name, saves in the default format to a generated path, closes the
        /// built presentation and returns the path: base name Budget.pptx with allPresentation
        /// false gives Budget - Extract with extension .pptx.
        /// </summary>
        private static string GetPresentationPathAsPptx(string basePresentationName, IPresentationPpt newPresentation, bool allPresentation)
        {
            string presentationName = Path.GetFileNameWithoutExtension(basePresentationName);
            if (!allPresentation)
            {
                presentationName += " - Extract";
            }

            // The resources manager picks the final path from the base name and extension.
            string presentationPath = ((ResourcesManager)Resource.Instance).GetAvailableOutputFilePath(presentationName, ".pptx");
            newPresentation.SaveAs(presentationPath, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTrue);
            // Closing here means the caller gets only a path; the built presentation is no longer
            // open when the e-mail is prepared.
            newPresentation.Close();

            return presentationPath;
        }

        internal void SendSelectedSlidesAsPdf()
        {
            if (!SlideManager.Instance.HasSlideSelection(true))
                return;
            string presentationPath;
            try
            {
                ProgressManager.Show(Translations.SEND_SELECTED_SLIDES_AS_PDF);

                string basePresentationName = ConstantsPpt.Instance.ActivePresentation.Name;
                IPresentationPpt newPresentation = GetNewPresentationWithSelectedSlides();

                presentationPath = GetPresentationPathAsPdf(basePresentationName, newPresentation, false);
            }
            finally
            {
                ProgressManager.Hide();
            }

            EmailHelper.Instance.SendEmail(presentationPath);
        }

        /// <summary>
        /// Same naming as the PPTX helper, but the built presentation is written as PDF before it
        /// is closed.
        /// </summary>
        private static string GetPresentationPathAsPdf(string basePresentationName, IPresentationPpt newPresentation, bool allPresentation)
        {
            string presentationName = Path.GetFileNameWithoutExtension(basePresentationName);
            if (!allPresentation)
            {
                presentationName += " - Extract";
            }

            string presentationPath = ((ResourcesManager)Resource.Instance).GetAvailableOutputFilePath(presentationName, ".pdf");
            newPresentation.SaveAs(presentationPath, PpSaveAsFileType.ppSaveAsPDF, MsoTriState.msoTrue);
            newPresentation.Close();

            return presentationPath;
        }

        internal void SendSelectedSlidesAsPpsx()
        {
            if (!SlideManager.Instance.HasSlideSelection(true))
                return;

            string presentationPath;
            try
            {
                ProgressManager.Show(Translations.SEND_SELECTED_SLIDES_AS_PPSX);

                string basePresentationName = ConstantsPpt.Instance.ActivePresentation.Name;
                IPresentationPpt newPresentation = GetNewPresentationWithSelectedSlides();

                presentationPath = GetPresentationPathAsPpsx(basePresentationName, newPresentation, false);
            }
            finally
            {
                ProgressManager.Hide();
            }

            EmailHelper.Instance.SendEmail(presentationPath);
        }

        internal void SendSelectedSlidesAsPng()
        {
            if (!SlideManager.Instance.HasSlideSelection(true))
                return;

            List<string> presentationPath;
            try
            {
                ProgressManager.Show(Translations.SEND_SELECTED_SLIDES_AS_PNG);

                // Get selected slide as PNG
                presentationPath = GetSelectedSlidesAsPng(ApplicationPaths.TempFolderPath);
            }
            finally
            {
                ProgressManager.Hide();
            }

            EmailHelper.Instance.SendEmail(new List<string>(), new List<string>(), null, null, presentationPath);
        }

        /// <summary>
        /// Same naming as the PPTX helper, with a .ppsx extension passed for the generated path.
        /// </summary>
        private static string GetPresentationPathAsPpsx(string basePresentationName, IPresentationPpt newPresentation, bool allPresentation)
        {
            string presentationName = Path.GetFileNameWithoutExtension(basePresentationName);
            if (!allPresentation)
            {
                presentationName += " - Extract";
            }

            string presentationPath = ((ResourcesManager)Resource.Instance).GetAvailableOutputFilePath(presentationName, ".ppsx");
            // The file is saved in the show format under a ".ppsx" name.
            newPresentation.SaveAs(presentationPath, PpSaveAsFileType.ppSaveAsOpenXMLShow, MsoTriState.msoTrue);
            newPresentation.Close();

            return presentationPath;
        }

        /// <summary>
        /// The message text's placeholder is filled with a newline, splitting the prompt into two
        /// lines; the outcome comes from OfficeFileManager.
        /// </summary>
        internal bool TrySavePresentation()
        {
            // Presentation is open, and maybe not saved, so it will be tricky to get its status
            return OfficeFileManager.Instance.TrySavePresentation(ConstantsPpt.Instance.Application.ActivePresentation,
                string.Format(Translations.MESSAGE_BOX_TEXT_THIS_FEATURE_ONLY_WORK_IF_YOU_HAVE_SAVED_YOUR_PRESENTATIONXWOULD_LIKE_TO_SAVE_IT_NOW, System.Environment.NewLine),
                Translations.MESSAGE_BOX_TITLE_THIS_FEATURE_ONLY_WORK_IF_YOU_HAVE_SAVED_YOUR_PRESENTATIONXWOULD_LIKE_TO_SAVE_IT_NOW);
        }

        internal bool IsPresentationSaved()
        {
            // The answer depends only on the active presentation's Path as judged by
            // OfficeFileManager.IsSaved; GetNewPresentationWithSelectedSlides uses it to choose
            // between copying the file and pasting slides.
            return OfficeFileManager.Instance.IsSaved(ConstantsPpt.Instance.Application.ActivePresentation.Path);
        }

        internal bool SaveSlidesInTemplates(IPuServiceProvider serviceProvider)
        {
            if (!SlideManager.Instance.HasSlideSelection(true))
                return false;

            // Starts as Unknown so the finally sends no status notification when the service call
            // throws before a result is assigned.
            SaveSlidesInMyTemplatesStatus saveSlidesInMyTemplatesStatus = SaveSlidesInMyTemplatesStatus.Unknown;
            try
            {
                SlideRange slidesToSave = ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange;

                // Save slides
                saveSlidesInMyTemplatesStatus = serviceProvider.GetService<IPptInserterService>().SaveSlidesInMyTemplates(ConstantsPpt.Instance.Application.ActivePresentation, slidesToSave);
                // The return value is computed before the finally runs, so the notifications
                // follow the result but do not change it.
                return saveSlidesInMyTemplatesStatus == SaveSlidesInMyTemplatesStatus.Saved;
            }
            catch (Exception e)
            {
                // Logs and notifies on failure; the status is still Unknown here, so the finally
                // adds no second notification.
                LogHelper.Error(e);

                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SLIDE_COULD_NOT_BE_SAVED_IN_MY_TEMPLATES,
                    Translations.NOTIFICATION_TITLE_THE_SELECTED_SLIDE_COULD_NOT_BE_SAVED_IN_MY_TEMPLATES, NotificationType.Error));

                return false;
            }
            finally
            {
                switch (saveSlidesInMyTemplatesStatus)
                {
                    case SaveSlidesInMyTemplatesStatus.Saved:
                        NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SLIDE_S_WERE_SUCCESSFULLY_SAVED_INTO_MY_TEMPLATES,
                            Translations.NOTIFICATION_TITLE_THE_SELECTED_SLIDE_S_WERE_SUCCESSFULLY_SAVED_INTO_MY_TEMPLATES, NotificationType.Success));
                        // Subscribers are told only after a successful save; sender and arguments
                        // are both null.
                        OnMyTemplatesUpdate?.Invoke(null, null);
                        break;
                    case SaveSlidesInMyTemplatesStatus.NotSaved:
                        NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_FAILED_TO_INSERT_THE_SELECTED_SLIDE_S_INTO_MY_TEMPLATES,
                            Translations.NOTIFICATION_TITLE_FAILED_TO_INSERT_THE_SELECTED_SLIDE_S_INTO_MY_TEMPLATES, NotificationType.Error));
                        break;
                    case SaveSlidesInMyTemplatesStatus.NotSavedMyTemplatesOpened:
                        NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_FAILED_TO_INSERT_THE_SELECTED_SLIDE_S_INTO_MY_TEMPLATES_MY_TEMPLATES_ARE_ALREADY_OPEN_IN_ANOTHER_WINDOW,
                            Translations.NOTIFICATION_TITLE_FAILED_TO_INSERT_THE_SELECTED_SLIDE_S_INTO_MY_TEMPLATES_MY_TEMPLATES_ARE_ALREADY_OPEN_IN_ANOTHER_WINDOW, NotificationType.Error));
                        break;
                    case SaveSlidesInMyTemplatesStatus.Unknown:
                        break;
                    default:
                        // A status outside the listed cases throws from the finally, replacing the
                        // method's return value with the exception.
                        throw new InvalidEnumArgumentException();
                }
            }
        }

        internal bool IsInSlideNotes()
        {
            try
            {
                // Any failure reading the active pane, for example when no window is open, is
                // treated as not being in notes view.
                return ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewNotesPage;
            }
            catch (Exception)
            {
                return false;
            }            
        }

        internal void GoToSlide(int slideIndex, bool expand = true, bool forceSelection = false)
        {
            try
            {
                LogHelper.Trace($"Go to slide '{slideIndex}'");

                // Indexes are 1-based; 0, negatives and anything past the slide count return
                // without action.
                if (slideIndex < 1 || slideIndex > ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count)
                    return;

                // Re-selecting the current slide is skipped unless forceSelection asks for it.
                if (slideIndex == ConstantsPpt.Instance.ActiveSlide.SlideIndex && !forceSelection)
                    return;

                // When moving away from a slide that has shapes, its first shape is selected
                // first; any error from that selection is swallowed so navigation continues.
                if (ConstantsPpt.Instance.ActiveSlide.Shapes.Count > 0 && slideIndex != ConstantsPpt.Instance.ActiveSlide.SlideIndex)
                {
                    try
                    {
                        ConstantsPpt.Instance.ActiveSlide.Shapes[1].Select(true);
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }

                Slide selectedSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];
                // Section expansion applies only when expand is set, the slide sits in a section
                // (SectionNumber above 0) and the pane shows thumbnails or the slide sorter.
                if (expand && selectedSlide.SectionNumber > 0)
                {
                    PpViewType viewType = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType;
                    if (viewType == PpViewType.ppViewThumbnails || viewType == PpViewType.ppViewSlideSorter)
                    {
                        // Expands the slide's section only when it is collapsed.
                        bool sectionExpanded = ConstantsPpt.Instance.Application.ActiveWindow.IsSectionExpanded(selectedSlide.sectionIndex);
                        if (!sectionExpanded)
                            ConstantsPpt.Instance.Application.ActiveWindow.ExpandSection(selectedSlide.sectionIndex, true);
                    }
                }

                selectedSlide.Select();
            }
            catch (Exception e)
            {
                // Errors are logged, not rethrown, so callers get no signal that navigation
                // failed.
                LogHelper.Error(e);
            }
        }

        #region Store variables

        internal void SaveTagToPresentation(string tag, bool value)
        {
            // Booleans are stored as the strings 1 or 0, which GetPresentationTag(string, bool)
            // reads back.
            ConstantsPpt.Instance.Application.ActivePresentation.AddTag(tag, value ? "1" : "0");
        }

        internal void SaveTagToPresentation(string tag, string value)
        {
            ConstantsPpt.Instance.Application.ActivePresentation.AddTag(tag, value);
        }

        internal bool GetPresentationTag(string tag, bool defaultValue)
        {
            var stringValue = GetPresentationTag(tag, string.Empty);
            if (string.IsNullOrEmpty(stringValue))
                return defaultValue;
            // Only 1 counts as true; any other non-empty value, such as true or 0, gives false.
            return stringValue == "1";
        }

        internal PuColor GetPresentationTag(string tag, PuColor defaultValue)
        {
            var stringValue = GetPresentationTag(tag, string.Empty);
            if (string.IsNullOrEmpty(stringValue))
                return defaultValue;
            // The stored string is handed to the PuColor constructor as is; which formats it
            // accepts is decided there.
            return new PuColor(stringValue);
        }

        internal string GetPresentationTag(string tag, string defaultValue)
        {
            var presentation = ConstantsPpt.Instance.Application.ActivePresentation;
            // A missing tag returns defaultValue; a present tag returns its stored value even when
            // empty, and the bool and color overloads then fall back to their own defaults.
            if (presentation.HasTag(tag))
            {
                var value = presentation.GetTag(tag);
                return value;
            }

            return defaultValue;
        }

        #endregion

        internal bool CanManageSections
        {
            // Lower-cased suffix test on the full path: Deck.PPT gives false, while Deck.pptx or
            // Deck.ppsx give true.
            get => !ConstantsPpt.Instance.ActivePresentation.FullName.ToLower().EndsWith(".ppt");
        }

        internal void RenamePresentation()
        {
            var presentation = ConstantsPpt.Instance.Application.ActivePresentation;
            // Three outcomes: a presentation not judged saved gets a save prompt, one that IsWeb
            // reports gets an error notification, and any other opens the renamer dialog.
            if (OfficeFileManager.Instance.IsSaved(presentation.Path))
            {
                if (OfficeFileManager.Instance.IsWeb(presentation.Path))
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION,
                        Translations.NOTIFICATION_TITLE_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION, NotificationType.Error));
                }
                else
                {
                    PresentationRenamerView presentationRenamerView = new PresentationRenamerView(ThisAddIn.serviceProvider.GetService<INotificationManager>());
                    DialogHelper.Instance.ShowAsOfficeDialog(presentationRenamerView);
                }
            }
            else
            {
                // Ask user to save the presentation before
                OfficeFileManager.Instance.TrySavePresentation(presentation,
                    string.Format(Translations.MESSAGE_BOX_TEXT_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X, presentation.Name),
                    Translations.MESSAGE_BOX_TITLE_PRESENTATION_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X);
            }
        }
    }
}
