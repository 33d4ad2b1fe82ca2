/*
 * Static helpers that act on the PowerPoint instance held in ThisAddIn.application, mostly on its
 * active presentation: opening and closing files, drawing per-slide progress pies and bars,
 * stripping placeholders, footers, animations, transitions and layouts, and copying selected
 * slides into new, mailed or template files. Slide loops use PowerPoint's one-based indexes, and
 * loops that delete the items they walk go backwards so a removal never shifts an item still to be
 * visited. The progress inserters first call RemoveProgressTools with notification off and then
 * tag every shape they create, and those tags are what RemoveProgressTools later searches for.
 * Slide export goes through GetNewPresentationWithSelectedSlides, which pastes the selection into
 * a fresh presentation with matching page setup, while SaveInTemplates hands the opened templates
 * file to InsertInPresentation. Many of the cleanup actions end by posting a success or
 * nothing-found notification.
 */
using System;
using System.Drawing;
using Microsoft.Office.Interop.PowerPoint;
using System.IO;
using ZaltaVan.Model.Enums;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers.Extensions;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Resources;
using SydaRel.Views;
using ZaltaVan.Views.Common;
using Color = System.Drawing.Color;
using Core = Microsoft.Office.Core;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using NetApp = System.Windows.Forms.Application;
using System.Windows.Forms;
using GalaSoft.MvvmLight;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.COM.Extensions;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Office;
using SydaRel.Views.ChartEditor;
using SydaRel.Views.Clean.ReplaceColor;
using Helper = PuCommon.Model.Helpers.Helper;

namespace SydaRel.Model
{
    /// <summary>
    ///   Represents a PowerPoint presentation.
    /// </summary>
    /// <remarks>
    ///   This class provides methods and properties to manage and work with a PowerPoint presentation.
    /// </remarks>
    internal class PresentationManager
    {
        #region Open / Active / Close 

        /// <summary>
        ///   Opens a PowerPoint presentation from the specified file path.
        /// </summary>
        /// <param name="path">
        ///   The file path of the PowerPoint presentation to be opened.
        /// </param>
        /// <returns>
        ///   The presentation object representing the opened PowerPoint presentation.
        /// </returns>
        internal static Presentation Open(string path)
        {
            // The defaults open the file read-write, as a titled document, and in a visible
            // window.
            return Open(path, Core.MsoTriState.msoFalse, Core.MsoTriState.msoFalse, Core.MsoTriState.msoTrue);
        }

        /// <summary>
        ///   Opens a PowerPoint presentation from the specified file path with the given options.
        /// </summary>
        internal static Presentation Open(string path, Core.MsoTriState readOnly, Core.MsoTriState untitled, Core.MsoTriState withWindow)
        {
            // The three tri-state flags are passed straight through to Presentations.Open in this
            // order: read-only, untitled, with window.
            return ThisAddIn.application.Presentations.Open(path, readOnly, untitled, withWindow);
        }

        /// <summary>
        ///   Saves and closes the presentation.
        /// </summary>
        internal static void Close(Presentation presentation)
        {
            Close(presentation, true);
        }

        /// <summary>
        ///   Closes the presentation, saving it first if requested.
        /// </summary>
        internal static void Close(Presentation presentation, bool save)
        {
            // The finally block closes the presentation even when Save throws, and the exception
            // still propagates to the caller after the close.
            try
            {
                if (save)
                {
                    presentation.Save();
                }
            }
            finally
            {
                presentation.Close();
                // The mouse is moved only after the presentation has been closed, on both the
                // normal path and the exception path.
                Helper.MoveMouse();
            }
        }
        #endregion

        #region Cut / Paste

        /// <summary>
        ///   Shows the form used to insert a progress tool.
        /// </summary>
        internal static void InsertProgressTool()
        {
            DialogHelper.Instance.ShowForm(new ProgressToolForm());
        }


        /// <summary>
        ///   Inserts a progress pie chart on each slide of the active presentation.
        /// </summary>
        /// <param name="fillColor">The color of the progress pie.</param>
        /// <param name="fontColor">The color of the progress pie border.</param>
        /// <param name="progressToolPosition">The position of the progress tool.</param>
        internal static void InsertProgressPie(System.Drawing.Color fillColor, System.Drawing.Color fontColor, ProgressToolPosition progressToolPosition)
        {
            // Clearing earlier pies, bars and legacy named shapes first means that running the
            // tool twice never stacks two indicators on one slide, and passing false suppresses
            // the removal notification.
            PresentationManager.RemoveProgressTools(false);
            for (int slideIndex = 1; slideIndex <= ThisAddIn.application.ActivePresentation.Slides.Count; slideIndex++)
            {
                Slide slide = ThisAddIn.application.ActivePresentation.Slides[slideIndex];
                // The white oval is a 25 by 25 point background circle in the bottom-right corner,
                // sitting under the pie that is added next at the same spot.
                Shape progressPieRemainingShape = slide.Shapes.AddShape(Core.MsoAutoShapeType.msoShapeOval, SlideManager.SlideWidth - 25, SlideManager.SlideHeight - 25, 25, 25);
                progressPieRemainingShape.Fill.ForeColor.RGB = System.Drawing.Color.FromArgb(255, 255, 255).ToArgb();
                // The channels are passed in blue, green, red order so that the packed integer has
                // red in its low byte, which is the layout the Office RGB property reads.
                progressPieRemainingShape.Line.ForeColor.RGB = System.Drawing.Color.FromArgb(fontColor.B, fontColor.G, fontColor.R).ToArgb();
                progressPieRemainingShape.Line.Weight = 0.25f;
                progressPieRemainingShape.Fill.Solid();

                Shape progressPieShape = slide.Shapes.AddShape(Core.MsoAutoShapeType.msoShapePie, SlideManager.SlideWidth - 25, SlideManager.SlideHeight - 25, 25, 25);
                // The pie's sweep angle grows with the slide's position in the deck. For example,
                // with 4 slides the angles are 90, 180, 270 and 360 degrees, so the last slide
                // shows a full disc.
                progressPieShape.Adjustments[2] = slideIndex * 360f / ThisAddIn.application.ActivePresentation.Slides.Count;
                progressPieShape.Fill.ForeColor.RGB = System.Drawing.Color.FromArgb(fillColor.B, fillColor.G, fillColor.R).ToArgb();
                // This turns the pie 90 degrees counterclockwise after its angle has been set.
                progressPieShape.IncrementRotation(-90);
                progressPieShape.Line.ForeColor.RGB = System.Drawing.Color.FromArgb(0, 0, 0).ToArgb();
                progressPieShape.Line.Weight = .5f;
                progressPieShape.Fill.Solid();

                // The tags are the only markers RemoveProgressTools searches for, so the tag name
                // and value must stay identical in both methods.
                progressPieShape.Tags.Add("POWER_USER_PROGRESS_PIE_BALL_TAG", "POWER_USER_PROGRESS_PIE_BALL_TAG");
                progressPieRemainingShape.Tags.Add("POWER_USER_PROGRESS_PIE_OVAL_TAG", "POWER_USER_PROGRESS_PIE_OVAL_TAG");
            }
        }

        /// <summary>
        ///   Inserts a progress bar on each slide of the active presentation.
        /// </summary>
        /// <param name="fillColor">The color of the progress bar.</param>
        /// <param name="fontColor">The color of the progress bar text.</param>
        /// <param name="progressToolPosition">The position of the progress tool.</param>
        internal static void InsertProgressBar(System.Drawing.Color fillColor, System.Drawing.Color fontColor, ProgressToolPosition progressToolPosition)
        {
            // Any existing progress tools are removed before the bar is drawn, so a bar never sits
            // on top of an earlier pie.
            PresentationManager.RemoveProgressTools(false);
            for (int slideIndex = 1; slideIndex <= ThisAddIn.application.ActivePresentation.Slides.Count; slideIndex++)
            {
                Slide slide = ThisAddIn.application.ActivePresentation.Slides[slideIndex];
                Shape progressBarShape;
                switch (progressToolPosition)
                {
                    case ProgressToolPosition.Bottom:
                        // The bar length is this slide's share of the slide width. For example, a
                        // 720-point-wide deck of 10 slides gives slide 4 a bar 288 points long and
                        // 12 points thick along the bottom edge.
                        progressBarShape = slide.Shapes.AddShape(Core.MsoAutoShapeType.msoShapeRectangle, 0, SlideManager.SlideHeight - 12, slideIndex * SlideManager.SlideWidth / ThisAddIn.application.ActivePresentation.Slides.Count, 12);
                        break;
                    case ProgressToolPosition.Top:
                        progressBarShape = slide.Shapes.AddShape(Core.MsoAutoShapeType.msoShapeRectangle, 0, 0, slideIndex * SlideManager.SlideWidth / ThisAddIn.application.ActivePresentation.Slides.Count, 12);
                        break;
                    case ProgressToolPosition.Left:
                        // Vertical positions swap the roles: the bar is 12 points wide and its
                        // height is the slide's share of the slide height.
                        progressBarShape = slide.Shapes.AddShape(Core.MsoAutoShapeType.msoShapeRectangle, 0, 0, 12, slideIndex * SlideManager.SlideHeight / ThisAddIn.application.ActivePresentation.Slides.Count);
                        break;
                    case ProgressToolPosition.Right:
                        progressBarShape = slide.Shapes.AddShape(Core.MsoAutoShapeType.msoShapeRectangle, SlideManager.SlideWidth - 12, 0, 12, slideIndex * SlideManager.SlideHeight / ThisAddIn.application.ActivePresentation.Slides.Count);
                        break;
                    default:
                        // An unrecognised position value leaves the method on the first slide, so
                        // no bar is added anywhere, although the earlier removal has already run.
                        return;
                }
                progressBarShape.Fill.ForeColor.RGB = System.Drawing.Color.FromArgb(fillColor.B, fillColor.G, fillColor.R).ToArgb();
                progressBarShape.Line.Visible = Core.MsoTriState.msoFalse;
                progressBarShape.Fill.Solid();

                // This tag lets RemoveProgressTools find and delete the bar later.
                progressBarShape.Tags.Add("POWER_USER_PROGRESS_BAR_TAG", "POWER_USER_PROGRESS_BAR_TAG");

                progressBarShape.TextFrame.TextRange.Font.Size = 12;
                // Bottom bars and the enum's zero value get left-aligned text; every other
                // position gets centred text.
                if (progressToolPosition == ProgressToolPosition.Bottom || progressToolPosition == 0)
                {
                    progressBarShape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                }
                else
                {
                    progressBarShape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;
                }
                progressBarShape.TextFrame.TextRange.Font.Color.RGB = System.Drawing.Color.FromArgb(fontColor.B, fontColor.G, fontColor.R).ToArgb();
                // The percentage label is written only once progress passes 5 percent, so very
                // short bars stay empty. For example, in a 30-slide deck slide 1 (about 3.3
                // percent) gets no label, while slide 2 (about 6.7 percent) is labelled "7%".
                if ((float)slideIndex / (float)ThisAddIn.application.ActivePresentation.Slides.Count > .05)
                {
                    // Convert.ToInt32 rounds the float percentage to the nearest whole number
                    // instead of truncating it.
                    progressBarShape.TextFrame.TextRange.Text = Convert.ToInt32((float)slideIndex / (float)ThisAddIn.application.ActivePresentation.Slides.Count * 100) + "%";
                }
            }
        }

        /// <summary>
        ///   Removes all progress tools from the active presentation.
        /// </summary>
        /// <param name="notify">A flag indicating whether to show notifications about the removal of progress tools.</param>
        internal static void RemoveProgressTools(bool notify)
        {
            // This flag records whether at least one shape was deleted on any slide, and it
            // chooses between the success and not-found messages.
            bool removeProgressTools = false;

            for (int slideIndex = 1; slideIndex <= ThisAddIn.application.ActivePresentation.Slides.Count; slideIndex++)
            {
                Slide slide = ThisAddIn.application.ActivePresentation.Slides[slideIndex];
                try
                {
                    // Each lookup returns at most one shape, so at most one tagged pie, oval and
                    // bar is deleted per slide per call, and hidden matches are left in place.
                    Shape shape = ShapeManager.GetShape(slide.Shapes, "POWER_USER_PROGRESS_PIE_BALL_TAG", "POWER_USER_PROGRESS_PIE_BALL_TAG");
                    if (shape != null && shape.IsVisible())
                    {
                        removeProgressTools = true;
                        shape.PuDelete();
                    }
                    shape = ShapeManager.GetShape(slide.Shapes, "POWER_USER_PROGRESS_PIE_OVAL_TAG", "POWER_USER_PROGRESS_PIE_OVAL_TAG");
                    if (shape != null && shape.IsVisible())
                    {
                        removeProgressTools = true;
                        shape.PuDelete();
                    }
                    shape = ShapeManager.GetShape(slide.Shapes, "POWER_USER_PROGRESS_BAR_TAG", "POWER_USER_PROGRESS_BAR_TAG");
                    if (shape != null && shape.IsVisible())
                    {
                        removeProgressTools = true;
                        shape.PuDelete();
                    }
                    // These name-based lookups also remove indicator shapes that are identified by
                    // shape name instead of by tag.
                    shape = slide.Shapes.GetShape("ProgressBarBallByPowerUser");
                    if (shape != null && shape.IsVisible())
                    {
                        removeProgressTools = true;
                        shape.PuDelete();
                    }
                    shape = slide.Shapes.GetShape("ProgressBarOvalByPowerUser");
                    if (shape != null && shape.IsVisible())
                    {
                        removeProgressTools = true;
                        shape.PuDelete();
                    }

                }
                catch (Exception e)
                {
                    // A failure is logged and the loop moves on to the next slide, so the lookups
                    // that come after the failing one on that slide are skipped.
                    LogHelper.Error(e);
                }
            }

            if (notify)
            {
                NotificationManager.AddNotification(removeProgressTools
                    ? new Notification("All progress tools have been removed from the presentation.", "Remove progress tools", NotificationType.Success)
                    : new Notification("No progress tools have been found.", "Remove progress tools"));
            }
        }

        /// <summary>
        /// Only opens the dialog for removing repeated blanks; this method does no work on the
        /// slides itself.
        /// </summary>
        internal static void RemoveMultipleBlanks()
        {
            DialogHelper.Instance.ShowForm(new RemoveMultipleBlanksForm());
        }

        /// <summary>
        /// Deletes every visible placeholder that holds an autoshape with a text frame and no text
        /// at all, and always posts a notification saying whether any were found.
        /// </summary>
        internal static void RemoveEmptyPlaceHolders()
        {
            bool removePlaceholders = false;
            for (int slideIndex = 1; slideIndex <= ThisAddIn.application.ActivePresentation.Slides.Count; slideIndex++)
            {
                Slide slide = ThisAddIn.application.ActivePresentation.Slides[slideIndex];
                // Shapes are walked from the last index down, so deleting one does not shift the
                // shapes still waiting to be checked.
                for (int shapeIndex = slide.Shapes.Count; shapeIndex > 0; shapeIndex--)
                {
                    Shape shape = slide.Shapes[shapeIndex];
                    // The conditions are tested left to right, so PlaceholderFormat is only read
                    // for placeholders, and the text is only read once HasTextFrame has confirmed
                    // there is a frame.
                    if (shape.Type == Core.MsoShapeType.msoPlaceholder &&
                        shape.PlaceholderFormat.ContainedType == Core.MsoShapeType.msoAutoShape &&
                        shape.HasTextFrame() &&
                        shape.TextFrame.TextRange.Text.Length == 0 &&
                        shape.Visible == Core.MsoTriState.msoTrue)
                    {
                        removePlaceholders = true;
                        shape.PuDelete();
                    }
                }
            }
            NotificationManager.AddNotification(removePlaceholders
                ? new Notification("All empty placeholders have been removed.", "Remove placeholders", NotificationType.Success)
                : new Notification("No empty placeholders have been found.", "Remove placeholders"));
        }

        /// <summary>
        /// Removes effects only from the shapes in the current selection, and returns without doing
        /// anything when nothing suitable is selected.
        /// </summary>
        internal static void RemoveShapeEffects()
        {
            if (!SlideManager.HasShapeOrTextSelection(true)) return;
            foreach (Shape shape in ThisAddIn.application.ActiveWindow.Selection.ShapeRange) shape.RemoveShapeEffects();
        }

        /// <summary>
        /// Clears headers and footers on every slide and on the title and handout masters when they
        /// exist, but it does not touch the slide master; the notification tells the user to remove
        /// those footers in Master View.
        /// </summary>
        internal static void RemoveFooters()
        {
            for (int slideIndex = 1; slideIndex <= ThisAddIn.application.ActivePresentation.Slides.Count; slideIndex++)
            {
                ThisAddIn.application.ActivePresentation.Slides[slideIndex].HeadersFooters.Clear();
            }
            if (ThisAddIn.application.ActivePresentation.HasTitleMaster == Core.MsoTriState.msoTrue)
            {
                ThisAddIn.application.ActivePresentation.TitleMaster.HeadersFooters.Clear();
                // Clear alone is not relied on for the title master's slide number, so it is
                // hidden explicitly as well.
                ThisAddIn.application.ActivePresentation.TitleMaster.HeadersFooters.SlideNumber.Visible = Core.MsoTriState.msoFalse;
            }
            if (ThisAddIn.application.ActivePresentation.HasHandoutMaster)
            {
                ThisAddIn.application.ActivePresentation.HandoutMaster.HeadersFooters.Clear();
                ThisAddIn.application.ActivePresentation.HandoutMaster.HeadersFooters.DateAndTime.Visible = Core.MsoTriState.msoFalse;
                ThisAddIn.application.ActivePresentation.HandoutMaster.HeadersFooters.Header.Visible = Core.MsoTriState.msoFalse;
            }
            // These print settings are changed on every call, whatever footers were present: pure
            // black and white, three-slide handouts, with a frame around each slide.
            ThisAddIn.application.ActivePresentation.PrintOptions.PrintColorType = PpPrintColorType.ppPrintPureBlackAndWhite;
            ThisAddIn.application.ActivePresentation.PrintOptions.OutputType = PpPrintOutputType.ppPrintOutputThreeSlideHandouts;
            ThisAddIn.application.ActivePresentation.PrintOptions.FrameSlides = Core.MsoTriState.msoTrue;
            NotificationManager.AddNotification(new Notification($"All slides footers have been removed.{Environment.NewLine}Go to Master View if you want to remove footers from the master.", "Remove footers", NotificationType.Success));
        }

        /// <summary>
        /// Only the main animation sequence of each slide is emptied.
        /// </summary>
        internal static void RemoveAnimations()
        {
            bool removeAnimations = false;
            for (int slideIndex = 1; slideIndex <= ThisAddIn.application.ActivePresentation.Slides.Count; slideIndex++)
            {
                Slide slide = ThisAddIn.application.ActivePresentation.Slides[slideIndex];
                // Effects are deleted from the last index down because each Delete renumbers the
                // effects that follow it.
                for (int animationIndex = slide.TimeLine.MainSequence.Count; animationIndex >= 1; animationIndex--)
                {
                    removeAnimations = true;
                    slide.TimeLine.MainSequence[animationIndex].Delete();
                }
            }
            NotificationManager.AddNotification(removeAnimations
              ? new Notification("All animations have been removed.", "Remove animations", NotificationType.Success)
              : new Notification("No animations have been found.", "Remove animations"));
        }

        /// <summary>
        /// Sets every slide's entry effect to none, and the flag is raised only for slides that
        /// actually had a transition.
        /// </summary>
        internal static void RemoveTransitions()
        {
            bool removeTransitions = false;
            for (int slideIndex = 1; slideIndex <= ThisAddIn.application.ActivePresentation.Slides.Count; slideIndex++)
            {
                Slide slide = ThisAddIn.application.ActivePresentation.Slides[slideIndex];
                if (slide.SlideShowTransition.EntryEffect != PpEntryEffect.ppEffectNone)
                {
                    slide.SlideShowTransition.EntryEffect = PpEntryEffect.ppEffectNone;
                    removeTransitions = true;
                }
            }
            NotificationManager.AddNotification(removeTransitions
              ? new Notification("All transitions have been removed.", "Remove transitions", NotificationType.Success)
              : new Notification("No transitions have been found.", "Remove transitions"));
        }

        /// <summary>
        /// Attempts to delete every custom layout in every design, then deletes any slide master
        /// left with no layouts at all.
        /// </summary>
        internal static void RemoveUnusedLayoutSlides()
        {
            bool notify = false;
            // Designs and layouts are both walked from the end, because deleting a layout or a
            // master renumbers the items after it.
            for (int designIndex = ThisAddIn.application.ActivePresentation.Designs.Count; designIndex >= 1; designIndex--)
            {
                Design design = ThisAddIn.application.ActivePresentation.Designs[designIndex];
                for (int customLayoutIndex = design.SlideMaster.CustomLayouts.Count; customLayoutIndex >= 1; customLayoutIndex--)
                {
                    try
                    {
                        // A layout whose Delete throws is kept and skipped without any log entry,
                        // so the layouts that remain are exactly the ones PowerPoint refused to
                        // delete.
                        design.SlideMaster.CustomLayouts[customLayoutIndex].Delete();
                        notify = true;
                    }
                    catch
                    {
                        //Nothing to do here
                    }
                }
                // A master is deleted only once all of its layouts are gone, and a failure at this
                // step is logged without stopping the loop.
                if (design.SlideMaster.CustomLayouts.Count == 0)
                {
                    try
                    {
                        design.SlideMaster.Delete();
                    }
                    catch (Exception e)
                    {
                        LogHelper.Error(e);
                    }
                }
            }
            NotificationManager.AddNotification(notify
             ? new Notification("All unused layout slides have been removed.", "Remove unused layout slides", NotificationType.Success)
             : new Notification("No unused layout slides have been found.", "Remove unused layout slides"));
        }

        internal static void CreateChartEditor()
        {
            // The editor's colour manager, colour provider and notification manager are resolved
            // from the add-in's service provider at the moment the editor is created.
            DialogHelper.Instance.ShowForm(new ChartEditor(ThisAddIn.serviceProvider.GetService<IOfficeColorManager>(), ThisAddIn.serviceProvider.GetService<IOfficeColorProvider>(), ThisAddIn.serviceProvider.GetService<INotificationManager>()));
        }

        /// <summary>
        /// Moves the selected shapes onto every slide: they are copied to the clipboard, deleted
        /// from their slide, and then pasted into all slides, including the one they came from, so
        /// each slide ends up with exactly one copy.
        /// </summary>
        internal static void PasteToAllSlides()
        {
            if (!SlideManager.HasShapeOrTextSelection(true)) return;
            ShapeRange shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;
            // Copy must run before Delete, because the paste loop reads the shapes back from the
            // clipboard.
            shapeRange.Copy();
            shapeRange.Delete();
            for (int slideIndex = 1; slideIndex <= ThisAddIn.application.ActivePresentation.Slides.Count; slideIndex++)
            {
                ThisAddIn.application.ActivePresentation.Slides[slideIndex].Shapes.Paste();
            }
        }

        internal static void SendSelectedSlides()
        {
            if (!SlideManager.HasSlideSelection()) return;
            // Only the ".pptx" text is stripped from the name. For example, "Deck.pptx" becomes
            // the base name "Deck - Extract", and a name with another extension keeps that
            // extension in front of the suffix.
            string name = ThisAddIn.application.ActivePresentation.Name.Replace(".pptx", string.Empty);
            string outputPath = Resource.Instance.GetAvailableOutputFilePath(name + " - Extract", ".pptx");
            Presentation newPresentation = GetNewPresentationWithSelectedSlides();
            // The extract is saved and closed first, then reopened from its saved path, so the
            // object handed to Outlook is a saved file on disk.
            newPresentation.SaveAs(outputPath, PpSaveAsFileType.ppSaveAsDefault);
            newPresentation.Close();

            Presentation presentation = Open(outputPath);
            Helpers.OutlookHelperPpt.SendWithOutlook(presentation);
            // The reopened copy is closed without a further save once the mail step has returned.
            presentation.Close();
        }

        /// <summary>
        /// The new presentation stays open whether or not the user confirms the dialog, and the
        /// file is only written when they click OK.
        /// </summary>
        internal static void SaveSelectedSlides()
        {
            if (!SlideManager.HasSlideSelection(true)) return;
            Presentation newPresentation = GetNewPresentationWithSelectedSlides();
            SaveFileDialog saveFileDialog = new SaveFileDialog { FileName = newPresentation.Name, Filter = "PowerPoint Presentations|*.pptx" };
            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                // The third SaveAs argument asks PowerPoint to embed TrueType fonts in the saved
                // file.
                newPresentation.SaveAs(saveFileDialog.FileName, PpSaveAsFileType.ppSaveAsDefault, Core.MsoTriState.msoCTrue);
            }
        }

        /// <summary>
        /// Builds an open, untitled presentation whose page setup matches the active one and pastes
        /// the selected slides into it with their source formatting.
        /// </summary>
        private static Presentation GetNewPresentationWithSelectedSlides()
        {
            SlideRange slideRange = ThisAddIn.application.ActiveWindow.Selection.SlideRange;
            // The selection, page setup and slide size are all read before Presentations.Add,
            // because after that call the new presentation may be the one in the active window.
            PpSlideSizeType slideDimensions = ThisAddIn.application.ActivePresentation.PageSetup.SlideSize;
            Core.MsoOrientation slideOrientation = ThisAddIn.application.ActivePresentation.PageSetup.SlideOrientation;
            float slideHeight = SlideManager.SlideHeight;
            float slideWidth = SlideManager.SlideWidth;
            Presentation newPresentation = ThisAddIn.application.Presentations.Add();
            newPresentation.PageSetup.SlideSize = slideDimensions;
            newPresentation.PageSetup.SlideOrientation = slideOrientation;
            // Height and width are applied after the size type and orientation, so the exact
            // dimensions of the source deck are the values that remain.
            newPresentation.PageSetup.SlideHeight = slideHeight;
            newPresentation.PageSetup.SlideWidth = slideWidth;
            slideRange.Copy();
            // The paste is a ribbon command acting on the active window, which relies on the newly
            // added presentation being the one in that window.
            newPresentation.Application.CommandBars.ExecuteMso("PasteSourceFormatting");
            return newPresentation;
        }

        internal static void ReplaceColor()
        {
            ReplaceColorView replaceColorView = new ReplaceColorView(ThisAddIn.serviceProvider);
            // The view gathers the presentation's colours when it is constructed; when it finds
            // none, a warning is shown instead of an empty dialog.
            if (replaceColorView.HasColors)
            {
                DialogHelper.Instance.ShowAsOfficeDialog(replaceColorView);
            }
            else
            {
                NotificationManager.AddNotification(new Notification("There are currently no colors in the presentation.", "No color detected.", NotificationType.Warning));
            }
        }

        internal static void ChangeClipboardVisibility()
        {
            // Toggles the Office Clipboard pane by reading its current visibility and writing back
            // the opposite.
            ThisAddIn.application.CommandBars["Office Clipboard"].Visible = !ThisAddIn.application.CommandBars["Office Clipboard"].Visible;
        }
        #endregion
        internal static void SendAsAttachment()
        {
            // Runs PowerPoint's own send-as-attachment command on the active presentation.
            ThisAddIn.application.CommandBars.ExecuteMso("FileSendAsAttachment");
        }
        /// <summary>
        /// Returns true when the active presentation already has a folder path, or when the user
        /// agrees to save it now and picks a file name; declining or cancelling returns false.
        /// </summary>
        public static bool IsSaved()
        {
            bool isOk = false;
            // An empty Path means the presentation has never been saved to disk.
            if (string.IsNullOrEmpty(ThisAddIn.application.ActivePresentation.Path))
            {
                if (MessageBox.Show($@"This feature only work if you have saved your presentation.{Environment.NewLine}Would like to save it now?", @"Save your presentation?", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog
                    {
                        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                        Filter = @"PowerPoint Presentations|*.pptx"
                    };
                    // The dialog result is ignored; a cancelled dialog leaves FileName empty, and
                    // that empty name is what keeps isOk false.
                    saveFileDialog.ShowDialog();
                    if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                    {
                        // This saves in the default format with TrueType fonts embedded, and the
                        // active presentation then takes the new file path.
                        ThisAddIn.application.ActivePresentation.SaveAs(saveFileDialog.FileName, PpSaveAsFileType.ppSaveAsDefault, Core.MsoTriState.msoTrue);
                        isOk = true;
                    }
                }
            }
            else
            {
                isOk = true;
            }
            return isOk;
        }

        /// <summary>
        /// Copies each slide of the range into the presentation that is currently shown in the
        /// active window, and saves the target file after every slide.
        /// </summary>
        private static void InsertInPresentation(Presentation fichier, SlideRange slideRange)
        {
            try
            {
                for (int slideRangeIndex = 1; slideRangeIndex <= slideRange.Count; slideRangeIndex++)
                {
                    Slide slide = slideRange[slideRangeIndex];
                    slide.Copy();
                    // The window's slide is accessed late-bound, and it receives the source
                    // slide's design, colour scheme and background flag before the paste happens.
                    dynamic slideWindow = ThisAddIn.application.ActiveWindow.View.Slide;
                    slideWindow.Design = slide.Design;
                    slideWindow.ColorScheme = slide.ColorScheme;
                    slideWindow.FollowMasterBackground = slide.FollowMasterBackground;
                    // Each paste keeps source formatting and is followed at once by a save, so
                    // slides already pasted stay saved even if a later slide fails.
                    fichier.Application.CommandBars.ExecuteMso("PasteSourceFormatting");
                    fichier.Save();
                }
            }
            catch (Exception e)
            {
                // An exception is logged and ends the loop, so the slides after the failing one
                // are not copied.
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Appends the selected slides to the templates file and always closes that file
        /// afterwards, even when tagging or inserting throws.
        /// </summary>
        internal static void SaveInTemplates()
        {
            if (!SlideManager.HasSlideSelection()) return;
            SlideRange slideRange = ThisAddIn.application.ActiveWindow.Selection.SlideRange;
            // The templates file is opened with the default options, read-write and in its own
            // window, and that window is the one InsertInPresentation pastes into.
            Presentation fichier = Open(Constants.Instance.MY_TEMPLATES);
            try
            {
                for (int slideIndex = 1; slideIndex <= slideRange.Count; slideIndex++)
                {
                    // The category tag is added with an empty value to the source slides
                    // themselves, so it stays on them as well as being copied along with each
                    // slide.
                    slideRange[slideIndex].Tags.Add(Constants.Instance.VERTICAL_CATEGORIES, string.Empty);
                }
                PresentationManager.InsertInPresentation(fichier, slideRange);
                NotificationManager.AddNotification(new Notification("The selected slide(s) were successfully saved into My templates.", "Slide(s) saved", NotificationType.Success));
            }
            finally
            {
                // The file is closed directly, not through Close(presentation), because
                // InsertInPresentation has already saved it after each pasted slide.
                fichier.Close();
            }
        }
    }
}
