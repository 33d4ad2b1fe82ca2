/*
 * Implements the add-in's slide commands as static methods that act on the active PowerPoint
 * window. These commands insert harvey balls, pictures, mini slides and summary slides, toggle
 * margins and aspect ratios, straighten lines, and copy formats or chart sizes between shapes.
 * Most commands begin with one of the Has...Selection guards, which read ActiveWindow.Selection,
 * post a warning notification when the needed kind of selection is missing, and return false
 * instead of throwing. Copy and paste features are split into two calls that share the static
 * holders CopyFormatInformations and CopyChartDimensionsInformations, whose CanPaste flag is set
 * only at the end of a successful copy. ActiveSlideRange is assigned from outside, and
 * ActiveSlideIndex reads it and also moves the view to that slide.
 */
using PuCommon.Model.Logging;
namespace SydaRel.Model
{
    using Helpers.Extensions;
    using COM.Extensions;
    using ZaltaVan.Model.Ppt;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.PowerPoint;
    using ZaltaVan.Model.Enums;
    using ZaltaVan.Model.Helpers;
    using ZaltaVan.Model.Notifications;
    using PuCommon.Model.Notifications.Actions;
    using ZaltaVan.Model.Resources;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Media;
    using Views;
    using ZaltaVan.Views.Common;
    using Clipboard = System.Windows.Clipboard;
    using Font = Microsoft.Office.Interop.PowerPoint.Font;
    using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
    using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
    using Shapes = Microsoft.Office.Interop.PowerPoint.Shapes;
    using Slide = Microsoft.Office.Interop.PowerPoint.Slide;
    using Slides = Microsoft.Office.Interop.PowerPoint.Slides;
    using LibraryType = ZaltaVan.Model.Library.LibraryType;
    using IPptInserterService = SydaRel.Model.Interfaces.Services.IPptInserterService;

    /// <summary>
    /// Slide manager class.
    /// </summary>
    internal static class SlideManager
    {
        /// <summary>
        /// Gets the slide width.
        /// </summary>
        internal static float SlideWidth => ThisAddIn.application.ActivePresentation.PageSetup.SlideWidth;

        /// <summary>
        /// Gets the slide height.
        /// </summary>
        internal static float SlideHeight => ThisAddIn.application.ActivePresentation.PageSetup.SlideHeight;

        /// <summary>
        /// Gets or sets the active slide range.
        /// </summary>
        internal static SlideRange ActiveSlideRange { get; set; }

        /// <summary>
        /// Inserts a harvey depending on the percentage value.
        /// </summary>
        /// <param name="percentage">The percentage.</param>
        /// <param name="rgbColor">The color.</param>
        internal static void InsertHarvey(int percentage, int rgbColor)
        {
            // A percentage of -1 ends the command without inserting anything.
            if (percentage == -1)
            {
                return;
            }

            // Reading ActiveSlideIndex also moves the view to that slide; with no ActiveSlideRange
            // the first slide is used.
            var slide = ThisAddIn.application.ActivePresentation.Slides[ActiveSlideIndex];

            // The 25-point outline circle has its top-left corner at the slide centre, and its
            // white fill is the background the pie is drawn over.
            var ovalShape = slide.Shapes.AddShape(MsoAutoShapeType.msoShapeOval, SlideWidth / 2, SlideHeight / 2, 25, 25);
            ovalShape.Line.ForeColor.RGB = rgbColor;
            ovalShape.Fill.ForeColor.RGB = System.Drawing.Color.FromArgb(255, 255, 255).ToArgb();
            ovalShape.Line.Weight = 0.25f;

            // The pie gets the same position and size as the oval, so the two overlap exactly.
            var ballShape = slide.Shapes.AddShape(MsoAutoShapeType.msoShapePie, SlideWidth / 2, SlideHeight / 2, 25, 25);

            // The 270-degree rotation sets where the wedge begins; the wedge's sweep is set
            // separately through the adjustment below.
            ballShape.IncrementRotation(270);
            ballShape.Line.Visible = MsoTriState.msoFalse;
            // Adjustment 2 takes the wedge angle in degrees: 25 percent gives 25 * 360 / 100 = 90,
            // and 100 gives 360. The 100f divisor makes this a float division, so 33 gives 118.8
            // rather than a truncated value.
            ballShape.Adjustments[2] = ((percentage * 360) / 100f);
            ballShape.Fill.ForeColor.RGB = rgbColor;

            // At 0 the pie is painted white and the oval is raised above it, so only the empty
            // outline circle shows.
            if (percentage == 0)
            {
                ballShape.Fill.ForeColor.RGB = System.Drawing.Color.FromArgb(255, 255, 255).ToArgb();
                ovalShape.ZOrder(MsoZOrderCmd.msoBringToFront);
            }

            // These tags mark each part, so the oval and the pie can be told apart inside the
            // group.
            ovalShape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPE_NAME", "POWER_USER_CONTEXTUAL_SHAPE_NAME_OVAL");
            ballShape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPE_NAME", "POWER_USER_CONTEXTUAL_SHAPE_NAME_BALL");

            // Select(true) replaces the current selection with the oval, and Select(false) then adds
            // the pie to it. Both shapes must be selected together for the Group call that follows.
            ovalShape.Select(true);
            // Select(true) replaces the current selection and Select(false) adds to it. Both
            // shapes must be selected together for the Group call that follows.
            ballShape.Select(false);

            // Group acts on the current selection, which the two Select calls have just set to
            // exactly these two shapes.
            var group = ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Group();

            // Locking the ratio keeps the circle round when the group is resized. The tags record
            // the harvey type and its percentage on the group itself.
            group.LockAspectRatio = MsoTriState.msoTrue;
            group.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_HARVEY");
            group.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_HARVEY_PERCENTAGE", percentage.ToString());
        }

        /// <summary>
        /// Inserts an image.
        /// </summary>
        /// <param name="folderPath">The folder path.</param>
        /// <param name="isIcon">(Optional) true if icon.</param>
        internal static void InsertImages(string folderPath, bool isIcon)
        {
            // Multiselect lets the user pick several files, and all of them are passed to the list
            // overload.
            var open = new OpenFileDialog
            {
                InitialDirectory = folderPath,
                Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png",
                Multiselect = true
            };

            if (open.ShowDialog() == DialogResult.OK)
            {
                Stream fileStream;

                // OpenFile opens the first selected file. The stream is only held while the
                // insertion runs and is disposed after it; the pictures themselves are inserted
                // from the file names.
                if ((fileStream = open.OpenFile()) != null)
                {
                    using (fileStream)
                    {
                        InsertImages(new List<string>(open.FileNames), isIcon);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a picture.
        /// </summary>
        /// <param name="imagePath">Full pathname of the image file.</param>
        /// <param name="isIcon">(Optional) true if icon.</param>
        internal static void InsertImage(string imagePath, bool isIcon)
        {
            // Wraps the single path in a list, so placement and the icon hint follow the same
            // rules as for several files.
            InsertImages(new List<string> { imagePath }, isIcon);
        }

        /// <summary>
        /// Inserts an image.
        /// </summary>
        /// <param name="imagePaths">Full pathname of the image file.</param>
        /// <param name="isIcon">(Optional) true if icon.</param>
        internal static void InsertImages(List<string> imagePaths, bool isIcon)
        {
            // y counts the pictures on the current row and sets each left edge at y * 80 points,
            // while x stays 0. yLine is the top of the current row and starts 100 points down.
            var x = 0;
            var y = 0;
            var yLine = 100;
            foreach (var imagePath in imagePaths)
            {
                // A new row starts when the next left edge would pass SlideWidth - 80. On a
                // 960-point slide, y = 11 gives 880, which does not pass 880, but y = 12 gives
                // 960. So 12 pictures fit per row, at 0, 80 ... 880, before the next row starts 80
                // points lower. The y != 0 test keeps at least one picture on each row, even on
                // very narrow slides.
                if ((x + (y * 80)) > (SlideWidth - 80) && y != 0)
                {
                    yLine += 80;
                    y = 0;
                }

                var xCoordinate = x + (y * 80);

                // Width and height are omitted, so each picture keeps its own size. Pictures go
                // onto the selected slide range, not linked and saved with the document.
                ThisAddIn.application.ActiveWindow.Selection.SlideRange.Shapes.AddPicture(imagePath, MsoTriState.msoFalse, MsoTriState.msoTrue, xCoordinate, yLine);

                y++;
            }

            // The hint is shown once per call, and only when at least one path was inserted as an
            // icon.
            if (isIcon && imagePaths.Count > 0)
            {
                NotificationManager.AddNotification(new Notification("You can recolor icons with the 'Recolor Pictures' button in the Pictures group.", "Hint"));
            }
        }

        /// <summary>
        /// Insert a resource in the active presentation.
        /// </summary>
        /// <param name="insertResourceType">The type of the insert resource.</param>
        /// <exception cref="InvalidEnumArgumentException"></exception>
        internal static void InsertResource(InsertResourceType insertResourceType)
        {
            // Each supported type opens the matching library pane through the service resolved
            // from the add-in's service provider; any other value throws.
            switch (insertResourceType)
            {
                case InsertResourceType.Icon:
                    ThisAddIn.serviceProvider.GetService<IPptInserterService>().OpenLibraryPane(LibraryType.Icons);
                    break;
                case InsertResourceType.Picture:
                    ThisAddIn.serviceProvider.GetService<IPptInserterService>().OpenLibraryPane(LibraryType.Pictures);
                    break;
                case InsertResourceType.Map:
                    ThisAddIn.serviceProvider.GetService<IPptInserterService>().OpenLibraryPane(LibraryType.Maps);
                    break;
                case InsertResourceType.SpecialChart:
                    ThisAddIn.serviceProvider.GetService<IPptInserterService>().OpenLibraryPane(LibraryType.Charts);
                    break;
                case InsertResourceType.Templates:
                    ThisAddIn.serviceProvider.GetService<IPptInserterService>().OpenLibraryPane(LibraryType.Templates);
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Insert a sticky note.
        /// </summary>
        internal static void InsertStickyNotes()
        {
            // All sticky note work happens inside the form shown here.
            DialogHelper.Instance.ShowForm(new Views.StickyNotes());
        }

        /// <summary>
        /// Remove all internal margins.
        /// </summary>
        internal static void RemoveInternalMargins()
        {
            // The guard posts its own warning when nothing suitable is selected.
            if (!HasShapeOrTextSelection())
            {
                return;
            }

            // ShapeRange is 1-based and is reread on each pass. Shapes without text are skipped.
            for (var i = 1; i <= ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                var sr = ThisAddIn.application.ActiveWindow.Selection.ShapeRange[i];
                if (!sr.HasText())
                {
                    continue;
                }

                // RemoveRulerIndentation runs on every text shape, whichever margin branch
                // follows.
                sr.RemoveRulerIndentation();

                // Works as a toggle for each shape. When all four margins are non-zero, they are
                // all set to 0. If any one margin is already 0, all four are set to 3 points top
                // and bottom and 7 points left and right. So a shape whose top margin alone is 0
                // gets margins back instead of losing the other three.
                if (sr.TextFrame2.MarginTop != 0 && sr.TextFrame2.MarginLeft != 0 && sr.TextFrame2.MarginRight != 0 && sr.TextFrame2.MarginBottom != 0)
                {
                    sr.TextFrame2.MarginBottom = 0;
                    sr.TextFrame2.MarginTop = 0;
                    sr.TextFrame2.MarginLeft = 0;
                    sr.TextFrame2.MarginRight = 0;
                }
                else
                {
                    sr.TextFrame2.MarginBottom = 3;
                    sr.TextFrame2.MarginTop = 3;
                    sr.TextFrame2.MarginLeft = 7;
                    sr.TextFrame2.MarginRight = 7;
                }
            }
        }

        /// <summary>
        /// Activate format pipette.
        /// </summary>
        internal static void PipetteCopyFormat()
        {
            // Fails with a warning unless shapes or text are selected.
            if (!HasShapeOrTextSelection())
            {
                return;
            }

            var shapeRange = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;
            // The pipette reads from one source shape, so a selection of several shapes is
            // refused.
            if (shapeRange.Count > 1)
            {
                NotificationManager.AddNotification(new Notification("Only one shape must be selected.", "Incorrect selection", NotificationType.Warning));
                return;
            }

            // Groups are refused. The notification's action ungroups the current selection if it
            // is still a shape selection when the action is clicked.
            if (shapeRange.Type == MsoShapeType.msoGroup)
            {
                NotificationManager.AddNotification(new Notification("Please ungroup shapes before using the pipette.", "Ungroup shapes", NotificationType.Warning, new NotificationAction(() => { if (HasShapeSelection()) ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Ungroup(); })));
                return;
            }

            // Values go into the static CopyFormatInformations holder, where they stay until the
            // next successful copy overwrites them.
            CopyFormatInformations.FillTransparency = shapeRange.Fill.Transparency;
            CopyFormatInformations.FillRgb = shapeRange.Fill.ForeColor.RGB;
            CopyFormatInformations.IsFillVisible = shapeRange.Fill.Visible;

            // Line values are only overwritten when the shape has a line. A source without one
            // leaves the previous copy's line values in place.
            if (shapeRange.HasLine())
            {
                CopyFormatInformations.LineRgb = shapeRange.Line.ForeColor.RGB;
                CopyFormatInformations.IsLineVisible = shapeRange.Line.Visible;
                CopyFormatInformations.LineWeight = shapeRange.Line.Weight;
                CopyFormatInformations.LineDashStyle = shapeRange.Line.DashStyle;
            }

            // Shape type, adjustments, size and position are stored alongside the fill values.
            CopyFormatInformations.Type = shapeRange.AutoShapeType;
            CopyFormatInformations.Adjustments = shapeRange.Adjustments;
            CopyFormatInformations.Height = shapeRange.Height;
            CopyFormatInformations.Width = shapeRange.Width;
            CopyFormatInformations.Top = shapeRange.Top;
            CopyFormatInformations.Left = shapeRange.Left;

            // Font values come from the shape's own text, starting at the first paragraph.
            // Alignment and the per-paragraph data come from the window's selected text range.
            if (shapeRange.HasTextFrame())
            {
                var textRange = ThisAddIn.application.ActiveWindow.Selection.TextRange;
                CopyFormatInformations.FontName = shapeRange.TextFrame.TextRange.Paragraphs(1, -1).Font.Name;
                CopyFormatInformations.FontSize = shapeRange.TextFrame.TextRange.Paragraphs(1, -1).Font.Size;
                CopyFormatInformations.FontRgb = shapeRange.TextFrame.TextRange.Paragraphs(1, -1).Font.Color.RGB;
                CopyFormatInformations.FontBold = shapeRange.TextFrame.TextRange.Paragraphs(1, -1).Font.Bold;
                CopyFormatInformations.FontItalic = shapeRange.TextFrame.TextRange.Paragraphs(1, -1).Font.Italic;
                CopyFormatInformations.FontUnderline = shapeRange.TextFrame.TextRange.Paragraphs(1, -1).Font.Underline;
                CopyFormatInformations.MarginTop = shapeRange.TextFrame.MarginTop;
                CopyFormatInformations.MarginBottom = shapeRange.TextFrame.MarginBottom;
                CopyFormatInformations.MarginLeft = shapeRange.TextFrame.MarginLeft;
                CopyFormatInformations.MarginRight = shapeRange.TextFrame.MarginRight;
                CopyFormatInformations.VerticalAnchor = shapeRange.TextFrame.VerticalAnchor;
                CopyFormatInformations.HorizontalAnchor = shapeRange.TextFrame.HorizontalAnchor;
                CopyFormatInformations.Alignment = textRange.Paragraphs(1, -1).ParagraphFormat.Alignment;
                // Paragraphs(-1, -1) spans all paragraphs, so Count is the number of paragraphs in
                // the selected text.
                CopyFormatInformations.NbParagraphs = textRange.Paragraphs(-1, -1).Count;

                // The per-paragraph lists are recreated on each copy, so entries from an earlier
                // source do not remain. Each list gets one entry per paragraph, in order, so list
                // index i - 1 matches paragraph i.
                CopyFormatInformations.Indentation = new List<int>();
                CopyFormatInformations.BulletType = new List<PpBulletType>();
                CopyFormatInformations.BulletRelativeSize = new List<float>();
                CopyFormatInformations.BulletStyle = new List<PpNumberedBulletStyle>();
                CopyFormatInformations.BulletFontSize = new List<float>();
                CopyFormatInformations.BulletFontName = new List<string>();
                CopyFormatInformations.BulletCharacter = new List<int>();
                CopyFormatInformations.BulletRgb = new List<int>();
                CopyFormatInformations.FontTailleLigne = new List<float>();
                for (var i = 1; i <= textRange.Paragraphs(-1, -1).Count; i++)
                {
                    CopyFormatInformations.Indentation.Add(textRange.Paragraphs(i, -1).IndentLevel);
                    CopyFormatInformations.BulletType.Add(textRange.Paragraphs(i, -1).ParagraphFormat.Bullet.Type);
                    CopyFormatInformations.BulletRelativeSize.Add(textRange.Paragraphs(i, -1).ParagraphFormat.Bullet.RelativeSize);
                    CopyFormatInformations.BulletFontSize.Add(textRange.Paragraphs(i, -1).ParagraphFormat.Bullet.Font.Size);
                    CopyFormatInformations.BulletFontName.Add(textRange.Paragraphs(i, -1).ParagraphFormat.Bullet.Font.Name);
                    CopyFormatInformations.BulletCharacter.Add(textRange.Paragraphs(i, -1).ParagraphFormat.Bullet.Character);
                    CopyFormatInformations.BulletRgb.Add(textRange.Paragraphs(i, -1).ParagraphFormat.Bullet.Font.Color.RGB);
                    // BulletUseTextColor is a single value read from the whole text frame rather
                    // than a per-paragraph list, and it is reassigned on each pass.
                    CopyFormatInformations.BulletUseTextColor = shapeRange.TextFrame.TextRange.ParagraphFormat.Bullet.UseTextColor;

                    CopyFormatInformations.FontTailleLigne.Add(textRange.Paragraphs(i, -1).Font.Size);
                }
            }

            // CanPaste is set only after all fields are filled. The returns for a refused
            // selection above leave it as it was.
            CopyFormatInformations.CanPaste = true;
        }

        /// <summary>
        /// Apply format to object.
        /// </summary>
        internal static void PipetteApplyFormat()
        {
            // Applying the copied format is handled entirely by the form shown here.
            DialogHelper.Instance.ShowForm(new PipetteApplyFormatForm());
        }

        /// <summary>
        /// Straighten a line.
        /// </summary>
        internal static void StraightenLine()
        {
            // Requires a shape selection; a text selection does not qualify.
            if (!HasShapeSelection())
            {
                return;
            }

            var isDone = false;
            var wrongSelectionCount = 0;

            for (var i = 1; i <= ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                var shape = ThisAddIn.application.ActiveWindow.Selection.ShapeRange[i];
                if (shape.IsLine())
                {
                    // Convert.ToInt32 rounds, so a dimension of at most 0.5 points already counts
                    // as straight and that line is left alone. Otherwise the smaller dimension is
                    // set to 0. Width 100 and height 3 gives a horizontal line of height 0, and
                    // width 2 and height 50 gives a vertical line of width 0.
                    if (Convert.ToInt32(shape.Width) != 0 && Convert.ToInt32(shape.Height) != 0)
                    {
                        if (shape.Width < shape.Height)
                        {
                            shape.Width = 0;
                        }
                        else
                        {
                            shape.Height = 0;
                        }

                        isDone = true;
                    }
                }
                else
                {
                    wrongSelectionCount++;
                }
            }

            // The warning appears only when a non-line shape was selected and no line was changed.
            // A mixed selection that straightened something stays silent.
            if (wrongSelectionCount > 0 && !isDone)
            {
                NotificationManager.AddNotification(new Notification("Only line or arrows can be straightened.", "Incorrect selection", NotificationType.Warning));
            }
        }

        /// <summary>
        /// Inserts a mini slide over another one.
        /// </summary>
        internal static void InsertMiniSlide()
        {
            ThisAddIn.application.ActiveWindow.Selection.Unselect();
            var insertSlidePicForm = new InsertSlidePicForm();
            DialogHelper.Instance.ShowForm(insertSlidePicForm);
            // A position of 0 or less ends the command without inserting anything.
            var positionNum = insertSlidePicForm.GetSlidePosition();
            if (positionNum <= 0)
            {
                return;
            }

            // The export is 1024 pixels wide, with the height set by the slide's aspect ratio. A
            // 960 x 540 slide gives 1024 * 540 / 960 = 576.
            var width = 1024;
            var height = Convert.ToInt32(width * SlideHeight / SlideWidth);
            // The PNG is written under a fixed name in the temp folder, and AfterTempFolderUsed is
            // called only after the picture has been added from it.
            var path = Path.Combine(Constants.Instance.GetZaltaVanTempFolder(), "Image.png");
            var tmpslide = ThisAddIn.application.ActivePresentation.Slides[positionNum];
            tmpslide.Export(path, "PNG", width, height);

            // The picture goes on the active slide at its natural size and sits at (1, 1) until it
            // is centred below.
            var miniSlide = ThisAddIn.application.ActivePresentation.Slides[ActiveSlideIndex].Shapes.AddPicture(path, MsoTriState.msoFalse, MsoTriState.msoTrue, 1, 1);

            // Both scales are relative to the original picture size, giving a picture one third as
            // large in each direction.
            miniSlide.ScaleHeight((float)0.33, MsoTriState.msoTrue);
            miniSlide.ScaleWidth((float)0.33, MsoTriState.msoTrue);

            miniSlide.LockAspectRatio = MsoTriState.msoTrue;
            miniSlide.Line.BackColor.RGB = System.Drawing.Color.FromArgb(0, 0, 0).ToArgb();
            miniSlide.Line.Style = MsoLineStyle.msoLineSingle;
            miniSlide.Line.Visible = MsoTriState.msoTrue;
            miniSlide.Line.Weight = 1;
            // Centring uses the scaled size, so it must come after the two Scale calls.
            miniSlide.Top = (SlideHeight / 2) - (miniSlide.Height / 2);
            miniSlide.Left = (SlideWidth / 2) - (miniSlide.Width / 2);

            Resource.Instance.AfterTempFolderUsed();
        }

        /// <summary>
        /// Copy chart dimensions.
        /// </summary>
        internal static void CopyChartDimensions()
        {
            if (!HasShapeOrTextSelection())
            {
                return;
            }

            // Only the first selected shape is read, even when several are selected.
            var shape = ThisAddIn.application.ActiveWindow.Selection.ShapeRange[1];

            // The outer shape size and the plot area's outer and inner bounds are stored in the
            // static CopyChartDimensionsInformations holder. CanPaste then marks the holder as
            // ready for PasteChartDimensions.
            if (shape.HasChart == MsoTriState.msoTrue)
            {
                CopyChartDimensionsInformations.GraphHeight = shape.Height;
                CopyChartDimensionsInformations.GraphWidth = shape.Width;
                CopyChartDimensionsInformations.PlotAreaTop = shape.Chart.PlotArea.Top;
                CopyChartDimensionsInformations.PlotAreaLeft = shape.Chart.PlotArea.Left;
                CopyChartDimensionsInformations.PlotAreaHeight = shape.Chart.PlotArea.Height;
                CopyChartDimensionsInformations.PlotAreaWidth = shape.Chart.PlotArea.Width;
                CopyChartDimensionsInformations.PlotAreaInsideHeight = shape.Chart.PlotArea.InsideHeight;
                CopyChartDimensionsInformations.PlotAreaInsideWidth = shape.Chart.PlotArea.InsideWidth;
                CopyChartDimensionsInformations.PlotAreaInsideTop = shape.Chart.PlotArea.InsideTop;
                CopyChartDimensionsInformations.PlotAreaInsideLeft = shape.Chart.PlotArea.InsideLeft;
                CopyChartDimensionsInformations.CanPaste = true;
                return;
            }

            // Reached when the first selected shape is not a chart; the stored dimensions are left
            // unchanged.
            NotificationManager.AddNotification(new Notification("You must select a chart to copy.", "Copy chart dimensions", NotificationType.Warning));
        }

        /// <summary>
        /// Apply copied size to others charts.
        /// </summary>
        internal static void PasteChartDimensions()
        {
            if (!HasShapeOrTextSelection())
            {
                return;
            }

            // Pasting is refused until a chart has been copied at least once.
            if (!CopyChartDimensionsInformations.CanPaste)
            {
                NotificationManager.AddNotification(new Notification("You must copy before.", "Paste chart dimensions", NotificationType.Warning));
                return;
            }

            var notChartCount = 0;
            // Non-chart shapes are counted and skipped, so the charts in a mixed selection are
            // still updated.
            for (var i = 1; i <= ThisAddIn.application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                var shape = ThisAddIn.application.ActiveWindow.Selection.ShapeRange[i];
                if (shape.HasChart != MsoTriState.msoTrue)
                {
                    notChartCount++;
                    continue;
                }

                // The lock state is saved and then restored in the finally block, so each chart
                // keeps its own setting even if a COM call throws.
                var lockAspectRatio = shape.LockAspectRatio;
                try
                {
                    // The ratio is unlocked while width and height are set separately. Otherwise,
                    // changing one dimension of a locked shape would also rescale the other.
                    if (shape.IsLocked())
                    {
                        shape.LockAspectRatio = MsoTriState.msoFalse;
                    }

                    shape.Chart.PlotArea.Top = CopyChartDimensionsInformations.PlotAreaTop;
                    shape.Chart.PlotArea.Left = CopyChartDimensionsInformations.PlotAreaLeft;
                    shape.Chart.PlotArea.Height = CopyChartDimensionsInformations.PlotAreaHeight;
                    shape.Chart.PlotArea.Width = CopyChartDimensionsInformations.PlotAreaWidth;
                    shape.Chart.PlotArea.InsideHeight = CopyChartDimensionsInformations.PlotAreaInsideHeight;
                    shape.Chart.PlotArea.InsideWidth = CopyChartDimensionsInformations.PlotAreaInsideWidth;
                    shape.Chart.PlotArea.InsideTop = CopyChartDimensionsInformations.PlotAreaInsideTop;
                    shape.Chart.PlotArea.InsideLeft = CopyChartDimensionsInformations.PlotAreaInsideLeft;
                    shape.Width = CopyChartDimensionsInformations.GraphWidth;
                    shape.Height = CopyChartDimensionsInformations.GraphHeight;
                }
                finally
                {
                    shape.LockAspectRatio = lockAspectRatio;
                }
            }

            // One warning covers all skipped shapes, whatever their number.
            if (notChartCount > 0)
            {
                NotificationManager.AddNotification(new Notification("Charts dimensions can only be applied to other charts.", "Paste chart dimensions", NotificationType.Warning));
            }
        }

        /// <summary>
        /// Increase indentation of text.
        /// </summary>
        internal static void IncreaseIndent()
        {
            // Needs selected text rather than a selected shape.
            if (!HasTextSelection())
            {
                return;
            }

            // Title placeholders are excluded before the built-in command runs.
            if (HasTitle())
            {
                NotificationManager.AddNotification(new Notification("This feature doesn't work with title selection.", "Wrong selection", NotificationType.Warning));
                return;
            }

            try
            {
                // ExecuteMso runs PowerPoint's own IndentIncrease command on the current
                // selection. A failure is logged and reported as a warning instead of being
                // thrown.
                ThisAddIn.application.CommandBars.ExecuteMso("IndentIncrease");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                NotificationManager.AddNotification(new Notification("Can't indent this text", "Wrong selection", NotificationType.Warning));
            }
        }

        /// <summary>
        /// Compress pictures.
        /// </summary>
        internal static void CompressPictures()
        {
            try
            {
                // Runs PowerPoint's built-in compress pictures command. Any failure is logged and
                // shown as a no-picture warning.
                ThisAddIn.application.CommandBars.ExecuteMso("PicturesCompress");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                NotificationManager.AddNotification(new Notification("No picture selected", "Compress pictures", NotificationType.Warning));
            }
        }

        /// <summary>
        /// Creates a summary.
        /// </summary>
        internal static void CreateSummary()
        {
            if (!HasSlideSelection())
            {
                return;
            }

            // Slide 2 provides the layout for the new slide, so at least two slides are required.
            if (ThisAddIn.application.ActivePresentation.Slides.Count < 2)
            {
                NotificationManager.AddNotification(new Notification("You need at least 2 slides to create a summary.", "Summary will not be created.", NotificationType.Warning));
                return;
            }

            var selectedSlides = ThisAddIn.application.ActiveWindow.Selection.SlideRange;
            // The summary goes before the earliest selected slide: with slides 4, 7 and 5
            // selected, position becomes 4. Starting at Slides.Count keeps the minimum within the
            // slide range.
            var position = ThisAddIn.application.ActivePresentation.Slides.Count;

            for (var i = 1; i <= selectedSlides.Count; i++)
            {
                var slide = selectedSlides[i];
                position = Math.Min(position, slide.SlideIndex);
            }

            // The new slide takes index position and pushes the slides from there on one place
            // down.
            ThisAddIn.application.ActivePresentation.Slides.AddSlide(position, ThisAddIn.application.ActivePresentation.Slides[2].CustomLayout);

            var summarySlide = ThisAddIn.application.ActivePresentation.Slides[position];

            // All shapes from the layout are deleted, so only the two textboxes added below
            // remain.
            RemoveShapes(summarySlide);

            // The slide is divided into fourteenths. The heading box sits one fourteenth in from
            // the left and top, and is 12/14 of the width wide and 2/14 of the height tall.
            summarySlide.Shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, SlideWidth / 14, SlideHeight / 14, SlideWidth - (2 * (SlideWidth / 14)), SlideHeight - (12 * (SlideHeight / 14))).TextFrame.TextRange.Text = "Summary";

            // The list box starts at 4/14 of the height and is 9/14 tall, so it ends 1/14 above
            // the bottom edge.
            var tb = summarySlide.Shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, SlideWidth / 14, (SlideHeight / 14) + (3 * (SlideHeight / 14)), SlideWidth - (2 * (SlideWidth / 14)), SlideHeight - (5 * (SlideHeight / 14)));

            tb.TextFrame.TextRange.Font.Size = 14;

            // Only selected slides that have a title placeholder are listed, and their indices are
            // sorted.
            var slidesIndex = new List<int>();
            for (var i = 1; i <= selectedSlides.Count; i++)
            {
                var slide = selectedSlides[i];
                if (slide.Shapes.HasTitle == MsoTriState.msoTrue)
                {
                    slidesIndex.Add(slide.SlideIndex);
                }
            }

            slidesIndex.Sort();

            var titlesUsed = new List<string>();
            // Each outer pass finds the selected slide with the smallest remaining index, so
            // titles are appended in slide order. Each pass removes at most one index, so
            // selectedSlides.Count passes are enough to use up the list.
            for (var i = 0; i < selectedSlides.Count; i++)
            {
                for (var j = 1; j <= selectedSlides.Count; j++)
                {
                    var slide = selectedSlides[j];

                    if (slidesIndex.Count > 0 && slide.SlideIndex == slidesIndex[0] && slide.Shapes.HasTitle == MsoTriState.msoTrue)
                    {
                        var title = slide.Shapes.Title.TextFrame.TextRange.Text;
                        // An empty title is replaced by a text naming the slide, and a repeated
                        // title gets its slide number appended, so each line is distinct for the
                        // Find below. Two slides titled Intro at indices 3 and 6 give the lines
                        // Intro and Intro (slide 6).
                        if (string.IsNullOrEmpty(title))
                        {
                            title = $"Slide {slide.SlideIndex} has no title.";
                        }

                        if (titlesUsed.Contains(title))
                        {
                            title += $" (slide {slide.SlideIndex})";
                        }

                        tb.TextFrame.TextRange.Text += $"{title}{Environment.NewLine}";
                        titlesUsed.Add(title);
                        slidesIndex.Remove(slide.SlideIndex);

                        break;
                    }
                }
            }

            // The index list is rebuilt, because the first pass emptied it.
            slidesIndex = new List<int>();
            for (var i = 1; i <= selectedSlides.Count; i++)
            {
                var slide = selectedSlides[i];
                if (slide.Shapes.HasTitle == MsoTriState.msoTrue)
                {
                    slidesIndex.Add(slide.SlideIndex);
                }
            }

            slidesIndex.Sort();

            // startLines - slidesIndex.Count is the number of lines linked so far. It gives 0, 1,
            // 2 ... as slides are consumed in the same order the titles were written. With 3
            // titled slides, the first link uses lines[0] and the next uses lines[1].
            var startLines = slidesIndex.Count;

            // Line breaks are normalised to \n before splitting. Empty entries are dropped, which
            // leaves one line per title because every written title is non-empty.
            var lines = tb.TextFrame.TextRange.Text.Replace("\r\n", "\n").Replace("\r", "\n").Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);

            for (var i = 0; i < selectedSlides.Count; i++)
            {
                for (var j = 1; j <= selectedSlides.Count; j++)
                {
                    var slide = selectedSlides[j];

                    if (slidesIndex.Count <= 0 || slide.SlideIndex != slidesIndex[0] || slide.Shapes.HasTitle != MsoTriState.msoTrue)
                    {
                        continue;
                    }

                    var line = lines[startLines - slidesIndex.Count];

                    // Find locates the line's text inside the textbox, and the click hyperlink on
                    // that text gets a SubAddress of SlideID, SlideIndex and title. That is the
                    // form PowerPoint uses for a link to a slide in the same presentation.
                    tb.TextFrame.TextRange.Find(line, 0, MsoTriState.msoFalse, MsoTriState.msoFalse).ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = $"{slide.SlideID},{slide.SlideIndex},{line}";

                    slidesIndex.Remove(slide.SlideIndex);

                    break;
                }
            }
        }

        /// <summary>
        /// Remove all shapes.
        /// </summary>
        /// <param name="slide">The slide.</param>
        private static void RemoveShapes(Slide slide)
        {
            // Deletion runs from the last shape down, so removing a shape does not shift the
            // 1-based indices still to be visited.
            for (var i = slide.Shapes.Count; i > 0; i--)
            {
                slide.Shapes[i].PuDelete();
            }
        }

        /// <summary>
        /// Create a gantt chart.
        /// </summary>
        internal static void CreateGanttDiagram()
        {
            // The Gantt chart is built entirely by the form shown here.
            DialogHelper.Instance.ShowForm(new GanttDiagramForm());
        }

        /// <summary>
        /// Gets the index of the active slide.
        /// </summary>
        internal static int ActiveSlideIndex
        {
            get
            {
                // ActiveSlideRange is set from outside; when it is null, the first slide is
                // assumed.
                if (ActiveSlideRange == null)
                {
                    return 1;
                }

                // Only the first slide of the range counts. Reading this property also moves the
                // window to that slide, so callers such as InsertHarvey work on the slide being
                // shown.
                var index = ActiveSlideRange[1].SlideIndex;
                ThisAddIn.application.ActiveWindow.View.GotoSlide(index);
                return index;
            }
        }

        /// <summary>
        /// Toggles aspect-ratio locking for the whole selection. If any selected shape is locked,
        /// all are unlocked; otherwise all are locked. Two shapes with only one locked end up both
        /// unlocked.
        /// </summary>
        internal static void LockAspectRatio()
        {
            if (!HasShapeOrTextSelection())
            {
                return;
            }

            var sr = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

            var isLocked = false;
            for (var i = 1; i <= sr.Count; i++)
            {
                if (sr[i].LockAspectRatio == MsoTriState.msoTrue)
                {
                    isLocked = true;
                    break;
                }
            }

            for (var i = 1; i <= sr.Count; i++)
            {
                sr[i].LockAspectRatio = isLocked ? MsoTriState.msoFalse : MsoTriState.msoTrue;
            }
        }

        /// <summary>
        /// Determines whether the application has a selection of a shape or text.
        /// </summary>
        /// <param name="notify">If a notification must be raised.</param>
        /// <returns><c>true</c> if [has shape or text selection]; otherwise, <c>false</c>.</returns>
        internal static bool HasShapeOrTextSelection(bool notify = true)
        {
            // Both checks run with notify false, so the user sees one combined warning instead of
            // one from each check.
            var isSomething = HasShapeSelection(false) || HasTextSelection(false);

            if (!isSomething)
            {
                if (notify)
                {
                    NotificationManager.AddNotification(new Notification("This feature needs a shape or text selection.", "No selection", NotificationType.Warning));
                }
            }

            return isSomething;
        }

        /// <summary>
        /// Determines whether the application has a selection of shapes.
        /// </summary>
        /// <param name="notify">If a notification must be raised.</param>
        /// <returns><c>true</c> if [has shape selection]; otherwise, <c>false</c>.</returns>
        internal static bool HasShapeSelection(bool notify = true)
        {
            // HasSelection runs first and posts its own warning for an empty selection, so the
            // shape warning below only covers a selection of another kind.
            if (!HasSelection(notify))
            {
                return false;
            }

            try
            {
                // An exception while reading the selection is logged and treated as no shape
                // selection, without a notification.
                if (ThisAddIn.application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionShapes)
                {
                    return true;
                }

                if (notify)
                {
                    NotificationManager.AddNotification(new Notification("This feature needs a shape selection.", "No selection", NotificationType.Warning));
                }

                return false;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Determines whether the application has a selection of slides.
        /// </summary>
        /// <param name="notify">If a notification must be raised.</param>
        /// <returns>
        ///   <c>true</c> if [has slide selection] [the specified notify]; otherwise, <c>false</c>.
        /// </returns>
        internal static bool HasSlideSelection(bool notify = true)
        {
            try
            {
                // Any exception from reading SlideRange is logged and, when notify is set,
                // reported as a missing slide selection.
                return ThisAddIn.application.ActiveWindow.Selection.SlideRange.Count > 0;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);

                if (notify)
                {
                    NotificationManager.AddNotification(new Notification("This feature needs a slide selection.", "No selection", NotificationType.Warning));
                }

                return false;
            }
        }

        /// <summary>
        /// Determines whether the application has a selection of a text.
        /// </summary>
        /// <param name="notify">If a notification must be raised.</param>
        /// <returns><c>true</c> if [has text selection]; otherwise, <c>false</c>.</returns>
        internal static bool HasTextSelection(bool notify = true)
        {
            if (!HasSelection(notify))
            {
                return false;
            }

            try
            {
                // ppSelectionText is a different type from ppSelectionShapes, so a shape selected
                // as an object fails this test.
                if (ThisAddIn.application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionText)
                {
                    return true;
                }

                if (notify)
                {
                    NotificationManager.AddNotification(new Notification("This feature needs a text selection.", "No selection", NotificationType.Warning));
                }

                return false;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);

                return false;
            }
        }

        /// <summary>
        /// Determines whether the application has a selection of a title.
        /// </summary>
        /// <returns><c>true</c> if [has title]; otherwise, <c>false</c>.</returns>
        internal static bool HasTitle()
        {
            try
            {
                // Checks the first shape's type and the range's placeholder format against the
                // three title kinds. Any exception is logged and returns false without a
                // notification.
                var sr = ThisAddIn.application.ActiveWindow.Selection.ShapeRange;

                return sr[1].Type == MsoShapeType.msoPlaceholder &&
                       (sr.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderCenterTitle ||
                        sr.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderTitle ||
                        sr.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderVerticalTitle);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);

                return false;
            }
        }

        /// <summary>
        /// Determines whether the application has a selection.
        /// </summary>
        /// <param name="notify">If a notification must be raised.</param>
        /// <returns><c>true</c> if [has selection]; otherwise, <c>false</c>.</returns>
        private static bool HasSelection(bool notify = true)
        {
            try
            {
                // Any selection type other than none counts here, including slides. Errors are
                // logged and return false without a notification.
                if (ThisAddIn.application.ActiveWindow.Selection.Type != PpSelectionType.ppSelectionNone)
                {
                    return true;
                }

                if (notify)
                {
                    NotificationManager.AddNotification(new Notification("This feature needs a selection.", "No selection", NotificationType.Warning));
                }

                return false;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);

                return false;
            }
        }
    }
}
