/*
 * Drives the active PowerPoint window for the add-in's slide commands: it adds shapes, text boxes,
 * lines and pictures, tests what the user has selected, and builds composite content such as the
 * Harvey group, summary slides, mini slide pictures and sticky notes. One instance is reached
 * through Instance. Members read the live application state through ConstantsPpt.Instance, so each
 * result depends on the window, slide and selection at the moment of the call. Most commands first
 * call one of the Has...Selection guards, which return false and can post a notification, so the
 * command just returns. Pipette copying stores the selected shape's format in the shared
 * CopyFormatInformations instance instead of returning it.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.Ppt;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Views.Clean;
using SydaRel.Views.Content;
using SydaRel.Views.Content.Tools;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using TextRange = Microsoft.Office.Interop.PowerPoint.TextRange;
using Window = System.Windows.Window;
using PuCommon.Model.Logging;

#endregion

namespace SydaRel.Model.Managers
{
    internal class SlideManager : OfficeObjectManager
    {
        #region Fields

        /// <summary>
        /// Guards creation of the single instance. It is static so that every thread reading
        /// Instance locks on the same object.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// Stays null until Instance is first read. Instance assigns it once, under Lock.
        /// </summary>
        private static SlideManager _instance;

        #endregion

        #region Properties

        /// <summary>
        /// Double-checked lock. The outer null test skips the lock on every read after creation.
        /// The inner test stops a second thread that was waiting on the lock from building another
        /// instance after the first thread has set the field.
        /// </summary>
        public static SlideManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                            _instance = new SlideManager();
                    }
                }

                return _instance;
            }
        }

        internal float SlideWidth
        {
            // Read from the active presentation on every call, in points, so a page setup change
            // is seen at once. The add, off-slide and layout code below all measure against this
            // value.
            get { return ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideWidth; }
        }

        internal float SlideHeight
        {
            get { return ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideHeight; }
        }

        /// <summary>
        /// 1-based index of the first slide in ActiveSlideRange, which comes from the base class.
        /// It falls back to 1 when that range is null or reading it throws, so callers always get a
        /// usable slide index, but they cannot tell the fallback from a real first slide.
        /// </summary>
        internal int ActiveSlideIndex
        {
            get
            {
                try
                {
                    if (ActiveSlideRange == null)
                        return 1;

                    var slideIndex = ActiveSlideRange[1].SlideIndex;
                    return slideIndex;
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                    return 1;
                }
            }
        }

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// Private so that Instance is the only way to get a SlideManager.
        /// </summary>
        private SlideManager()
        {
        }

        #endregion

        #region Public Methods and Operators

        public Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            // Overload for the active slide. It forwards to the Slide overload, so both go through
            // the same default properties and geometry reset.
            Shape shape = AddShape(ConstantsPpt.Instance.ActiveSlide, msoAutoShapeType, left, top, width, height);
            return shape;
        }

        public Shape AddShape(Slide slide, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            Shape shape = slide.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            // The geometry is written again after the default properties are applied. Whatever
            // those defaults change, the shape ends with exactly the left, top, width and height
            // that were asked for.
            shape.SetAddShapeDefaultShapeProperties();
            shape.Left = left;
            shape.Top = top;
            shape.Width = width;
            shape.Height = height;
            return shape;
        }

        public Shape AddShape(CustomLayout customLayout, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            // Same steps as the Slide overload, but the shape goes on a custom layout, so it
            // appears on every slide that uses that layout.
            Shape shape = customLayout.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            shape.SetAddShapeDefaultShapeProperties();
            shape.Left = left;
            shape.Top = top;
            shape.Width = width;
            shape.Height = height;
            return shape;
        }

        public Shape AddTextBox(MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            Shape shape = AddTextBox(ConstantsPpt.Instance.ActiveSlide, msoTextOrientation, left, top, width, height);
            return shape;
        }

        public Shape AddTextBox(Slide slide, MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            // CleanAfterInsert runs before the geometry is reassigned. As with AddShape, the box
            // ends at the requested position and size, whatever that call changes.
            Shape textBox = slide.Shapes.AddTextbox(msoTextOrientation, left, top, width, height);
            textBox.CleanAfterInsert();
            textBox.Left = left;
            textBox.Top = top;
            textBox.Width = width;
            textBox.Height = height;
            return textBox;
        }

        public Shape AddLine(float beginX, float beginY, float endX, float endY)
        {
            Shape shape = AddLine(ConstantsPpt.Instance.ActiveSlide, beginX, beginY, endX, endY);
            return shape;
        }

        public Shape AddLine(Slide slide, float beginX, float beginY, float endX, float endY)
        {
            // Lines take their geometry from two end points. Only the default line properties are
            // applied afterwards; no size or position is set again.
            Shape shape = slide.Shapes.AddLine(beginX, beginY, endX, endY);
            shape.SetAddLineDefaultShapeProperties();
            return shape;
        }

        public Shape AddLine(CustomLayout customLayout, float beginX, float beginY, float endX, float endY)
        {
            Shape shape = customLayout.Shapes.AddLine(beginX, beginY, endX, endY);
            shape.SetAddLineDefaultShapeProperties();
            return shape;
        }

        public Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top)
        {
            Shape shape = AddPicture(ConstantsPpt.Instance.ActiveSlide, fileName, linkToFile, saveWithDocument, left, top);
            return shape;
        }

        public Shape AddPicture(Slide slide, string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top)
        {
            // Width and height of -1 make PowerPoint use the picture's own size. Callers such as
            // InsertImages and InsertMiniSlide then resize the shape themselves.
            Shape shape = slide.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, -1, -1);
            return shape;
        }

        public Shape AddPlaceholder(CustomLayout customLayout, PpPlaceholderType placeholderType, float left, float top, float width, float height)
        {
            // Placeholders can only be added to layouts here. The geometry is reapplied after the
            // default properties for the same reason as in AddShape.
            Shape shape = customLayout.Shapes.AddPlaceholder(placeholderType, left, top, width, height);
            shape.SetAddPlaceholderDefaultShapeProperties();
            shape.Left = left;
            shape.Top = top;
            shape.Width = width;
            shape.Height = height;
            return shape;
        }

        #endregion

        /// <summary>
        /// Removes all text, including placeholders, in the selected shape(s).
        /// </summary>
        public void RemoveContentFromSelectedShapes()
        {
            // Passing true lets the guard post the "needs a shape or text selection" notification,
            // so nothing more is needed here.
            if (!HasShapeOrTextSelection(true))
                return;

            var atLeastOneTextRemoved = false;

            // Shapes without text are skipped. Placeholder text is emptied too, which brings back
            // the placeholder prompt.
            foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    shape.TextFrame.TextRange.Text = string.Empty;
                    atLeastOneTextRemoved = true;
                }
            }

            // The success message is shown only if at least one shape actually had text. A
            // selection of pictures alone stays silent.
            if (atLeastOneTextRemoved)
                NotificationManager.AddNotification(new Notification("All text have been removed from the selected shapes.", "Clear content from selected shapes", NotificationType.Success));
        }

        public void OptimizePicturesSize()
        {
            try
            {
                // Only the first selected shape is checked for a picture (see HasImageSelection).
                // Without one, the command returns before PowerPoint's dialog opens.
                if (!HasImageSelection(true))
                    return;

                // Runs PowerPoint's own picture compression command on the current selection.
                // Errors are only logged, so the user sees nothing if the command is unavailable.
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PicturesCompress");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public string GetSlideTitle(Slide slide)
        {
            try
            {
                // Walks the shapes from the highest index down, which is the top of the z-order.
                // If several title placeholders hold text, the topmost one wins. A title
                // placeholder with no text is skipped and the search goes on.
                for (var i = slide.Shapes.Count; i >= 1; i--)
                {
                    var shape = slide.Shapes[i];

                    if (shape.IsPlaceholder() && shape.PlaceholderFormat.IsTitle())
                    {
                        if (shape.HasText())
                            return shape.TextFrame.TextRange.Text;
                    }
                }

                // Empty both when no title with text is found and, below, when any call fails.
                // Callers cannot tell these cases apart.
                return string.Empty;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns true only when the selection holds a single shape and that shape is a group.
        /// With more than one shape, the out value is null. With one shape that is not a group, the
        /// out value is that shape even though the result is false.
        /// </summary>
        internal bool HasOneGroupShape(out Shape shape)
        {
            var selectedShapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (selectedShapes.Count > 1)
            {
                shape = null;
                return false;
            }

            shape = selectedShapes[1];
            if (!shape.IsGroup())
            {
                return false;
            }

            return true;
        }

        public bool IsFullyOffSlide(Shape shape)
        {
            // Each test checks one edge against the slide bounds, shifted by GetRotateDelta so
            // that rotated shapes are measured by their turned extent. The shape counts as fully
            // off when it lies wholly beyond any one side.
            if (shape.Left - shape.GetRotateDelta() + shape.Width < 0)
                return true;

            if (shape.Top + shape.GetRotateDelta() + shape.Height < 0)
                return true;

            if (shape.Left + shape.GetRotateDelta() > SlideWidth)
                return true;

            if (shape.Top - shape.GetRotateDelta() > SlideHeight)
                return true;

            return false;
        }

        public bool IsPartiallyOffSlide(Shape shape)
        {
            // Same edge tests as IsFullyOffSlide, but here crossing any one edge is enough. Every
            // shape that is fully off is therefore also reported as partially off.
            if (shape.Left + shape.GetRotateDelta() < 0)
                return true;

            if (shape.Top - shape.GetRotateDelta() < 0)
                return true;

            if (shape.Left + shape.Width - shape.GetRotateDelta() > SlideWidth)
                return true;

            if (shape.Top + shape.Height + shape.GetRotateDelta() > SlideHeight)
                return true;

            return false;
        }

        internal void InsertHarvey(int percentage, int rgbColor)
        {
            // A percentage of -1 means no value was chosen, and nothing is inserted.
            if (percentage != -1)
            {
                var slide = ConstantsPpt.Instance.ActiveSlide;

                // Create back circle.
                var circle = AddShape(slide, MsoAutoShapeType.msoShapeOval, SlideWidth / 2, SlideHeight / 2, 25, 25);
                // The white circle sits under the pie. The part of the disc the pie does not cover
                // shows white, and the circle's outline draws the full ring.
                circle.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                circle.Line.Weight = 0.25f;

                // Create ball
                var ball = AddShape(slide, MsoAutoShapeType.msoShapePie, SlideWidth / 2, SlideHeight / 2, 25, 25);
                ball.IncrementRotation(270);
                ball.Line.Visible = MsoTriState.msoFalse;
                // The second adjustment of a pie shape is its sweep in degrees. For example,
                // percentage 25 gives 25 × 360 / 100 = 90°, a quarter of the disc, and 100 gives
                // 360°.
                ball.Adjustments[2] = percentage * 360f / 100f;

                // Apply colors.
                circle.Line.ForeColor.RGB = rgbColor;
                ball.Fill.ForeColor.RGB = rgbColor;

                // At 0% the pie is painted white, and the outlined circle is raised above it so
                // that only an empty ring shows.
                if (percentage == 0)
                {
                    ball.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                    circle.ZOrder(MsoZOrderCmd.msoBringToFront);
                }

                // The fixed names and tags identify the parts and the group. The percentage tag
                // keeps the value on the shape itself. InsertDynamicShape looks shapes up by the
                // same POWER_USER_CONTEXTUAL_SHAPES_TAG key.
                circle.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL";
                ball.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL";

                // The circle replaces the current selection and the ball is added to it, so both
                // shapes are selected before they are grouped. They must remain the only selected
                // shapes, or Group will include others.
                circle.Select(true);
                ball.Select(false);

                var harvey = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
                // With the aspect ratio locked, resizing the group keeps the circle round.
                harvey.LockAspectRatio = MsoTriState.msoTrue;
                harvey.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY";
                harvey.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_HARVEY");
                harvey.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_HARVEY_PERCENTAGE", percentage.ToString());
            }
        }

        internal void InsertImage(string imagePath, bool isIcon, bool isSvgMultiColor, float insertFactor)
        {
            // A single path is wrapped in a list so that the same layout and icon handling in
            // InsertImages applies to it.
            var images = new List<string> { imagePath };
            InsertImages(images, PexelPhotoFormat.Default, isIcon, isSvgMultiColor, insertFactor);
        }

        internal void InsertImage(string imagePath, PexelPhotoFormat format)
        {
            var images = new List<string> { imagePath };
            // Photo inserts use a factor of 1 and never take the icon path.
            InsertImages(images, format, false, false, 1f);
        }

        internal void InsertImages(List<string> imagePaths, PexelPhotoFormat format, bool isIcon, bool isSvgMultiColor, float insertFactor)
        {
            try
            {
                // The selection is cleared first. Each picture is then added to the selection with
                // Select(false), so when the loop ends exactly the inserted pictures are selected.
                UnSelectShapes();

                var presentationHeight = ConstantsPpt.Instance.ActivePresentation.PageSetup.SlideHeight;

                // cyImage counts rows in the current column, and cxImage is that column's left
                // edge. The first column starts at x = -1, just off the slide's left edge, and
                // each new column moves 80 pt further left.
                var cyImage = 0;
                var cxImage = -1;

                foreach (var imagePath in imagePaths)
                {
                    // A column is full when the next row's top would pass SlideHeight - 80. For a
                    // 540 pt slide, row 6 would start at -1 + 6 × 80 = 479, which is above 460, so
                    // each column holds six pictures at y = -1, 79, ... 399 before moving 80 pt
                    // left.
                    if ((-1 + cyImage * 80) > (SlideHeight - 80) && cyImage != 0)
                    {
                        cxImage = cxImage - 80;
                        cyImage = 0;
                    }

                    var y = -1 + cyImage * 80;

                    var pic = AddPicture(imagePath, MsoTriState.msoFalse, MsoTriState.msoTrue, cxImage, y);
                    // Left and top are set again after the insert, so the picture stays at the
                    // computed cell.
                    pic.Left = cxImage;
                    pic.Top = y;

                    if (format == PexelPhotoFormat.Background || format == PexelPhotoFormat.Portait)
                    {
                        // This is true when the picture is relatively wider than the slide.
                        // Portrait then fits the width to the slide and Background fits the
                        // height, so Background fills the slide and may overflow. The extra 2 pt
                        // avoids a hairline gap at the edges.
                        var isWidthPrivilegied = pic.Height / SlideHeight < pic.Width / SlideWidth;

                        // Inverting the flag makes Background fit the other dimension, so the
                        // picture covers the whole slide instead of fitting inside it.
                        if (format == PexelPhotoFormat.Background)
                            isWidthPrivilegied = !isWidthPrivilegied;

                        if (isWidthPrivilegied)
                            pic.Width = SlideWidth + 2;
                        else
                            pic.Height = SlideHeight + 2;
                    }

                    if (isIcon)
                    {
                        // Width and height come from a PuSize that starts at 60 by 60 and is given
                        // the picture's size, and both are then scaled by insertFactor. The icon
                        // is then centred vertically; its left stays at the column position.
                        var size = new PuSize(60, 60);
                        size.SetPreviewSize(pic.Width, pic.Height);
                        pic.Width = size.Width * insertFactor;
                        pic.Height = size.Height * insertFactor;
                        pic.Top = (presentationHeight - pic.Height) / 2;

                        // The alternative text key and value mark the picture as an icon of style
                        // 1.
                        pic.SetAlternativeTextKeyValue("POWER_USER_SHAPE_ICON", "POWER_USER_SHAPE_ICON_STYLE_1");
                        
                        // Single-colour SVG icons are recoloured to the theme's Accent 1, so they
                        // follow the presentation theme. Multi-colour SVGs and raster icons keep
                        // their own colours.
                        if (imagePath.ToLower().EndsWith(".svg") && !isSvgMultiColor)
                        {
                            if (pic.HasFill())
                                pic.Fill.ForeColor.ObjectThemeColor = MsoThemeColorIndex.msoThemeColorAccent1;
                        }

                        pic.LockAspectRatio = MsoTriState.msoTrue;
                    }

                    pic.Select(false);
                    
                    cyImage++;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one partway through a batch, ends the loop with an error
                // notification. Pictures inserted before the failure stay on the slide.
                NotificationManager.AddErrorNotification(ex);
            }
        }

        internal void ManageTools(InsertTool insertTool)
        {
            // Only opens the tools dialog for the given tool. All further work happens in that
            // view.
            var tools = new InsertToolsView(insertTool);
            DialogHelper.Instance.ShowAsOfficeDialog(tools);
        }

        internal void ToggleInternalMargins()
        {
            if (!HasShapeOrTextSelection(true))
                return;

            // The selection is read again on each pass. Each shape is toggled on its own, so a
            // mixed selection can end with some shapes gaining margins and others losing them.
            for (var i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[i];

                // Removal is tried first. Only a shape that had no internal margins to remove gets
                // the default margins added.
                if (!TryRemoveInternalMargins(shape))
                    TryAddInternalMargins(shape);
            }
        }

        internal bool TryRemoveInternalMargins(Shape shape)
        {
            if (HasInternalMargins(shape))
            {
                // Ruler indentation is cleared along with all four margins, so the text sits flush
                // against the shape's edges.
                shape.RemoveRulerIndentation();
                shape.TextFrame2.MarginBottom = 0;
                shape.TextFrame2.MarginTop = 0;
                shape.TextFrame2.MarginLeft = 0;
                shape.TextFrame2.MarginRight = 0;

                return true;
            }

            return false;
        }

        /// <summary>
        /// True as soon as any one selected shape has internal margins. The guard runs without
        /// notifying, so it can be polled quietly, for example to decide a toggle state.
        /// </summary>
        internal bool HasInternalMargins()
        {
            if (!HasShapeOrTextSelection(false))
                return false;

            for (var i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[i];
                if (HasInternalMargins(shape))
                    return true;
            }

            return false;
        }

        internal bool HasInternalMargins(Shape shape)
        {
            if (!shape.HasText())
                return false;

            if (shape.HasRulerIndentation())
                return true;

            // A shape counts as having margins when it has ruler indentation, or when all four
            // TextFrame2 margins pass HasValue. If any one margin fails HasValue, the result is
            // false.
            if (shape.TextFrame2.MarginTop.HasValue() &&
                shape.TextFrame2.MarginLeft.HasValue() &&
                shape.TextFrame2.MarginRight.HasValue() &&
                shape.TextFrame2.MarginBottom.HasValue())
                return true;

            return false;
        }

        internal bool TryAddInternalMargins(Shape shape)
        {
            if (!shape.HasText())
                return false;

            // Indentation is cleared even when margins are then left unchanged, so a call that
            // returns false can still have changed the shape.
            shape.RemoveRulerIndentation();

            if (!shape.TextFrame2.MarginTop.HasValue() ||
                !shape.TextFrame2.MarginLeft.HasValue() ||
                !shape.TextFrame2.MarginRight.HasValue() ||
                !shape.TextFrame2.MarginBottom.HasValue())
            {
                // Default margins: 3 pt at top and bottom, 7 pt at left and right. They are
                // written only when at least one margin fails HasValue.
                shape.TextFrame2.MarginBottom = 3;
                shape.TextFrame2.MarginTop = 3;
                shape.TextFrame2.MarginLeft = 7;
                shape.TextFrame2.MarginRight = 7;

                return true;
            }

            return false;
        }

        internal void PipetteCopyFormat()
        {
            if (!HasShapeOrTextSelection(true))
                return;

            var selectedShapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            // The pipette records a single source shape, so a multi-shape selection is rejected
            // with a message instead of taking the first shape.
            if (selectedShapes.Count > 1)
            {
                NotificationManager.AddNotification(new Notification("Only one shape must be selected.", "Incorrect selection"));
                return;
            }

            var shape = selectedShapes[1];

            if (shape.Type == MsoShapeType.msoGroup)
            {
                // Groups are refused. The notification carries an action that ungroups the shape,
                // so the user can ungroup and try again.
                NotificationManager.AddNotification(new Notification("Please ungroup shapes before using the pipette.", "Ungroup shapes", NotificationType.Warning, new NotificationAction(ActionsPpt.UnGroupShape)));
                return;
            }

            // Starts a fresh shared record before any field is written. Fields skipped below, such
            // as the chart fields for a non-chart or the line fields for a shape without a line,
            // keep whatever a new instance holds rather than values from an earlier copy.
            CopyFormatInformations.SetNewInstance();

            if (shape.IsChart())
            {
                CopyFormatInformations.Instance.IsChart = true;
                CopyFormatInformations.Instance.GraphHeight = shape.Height;
                CopyFormatInformations.Instance.GraphWidth = shape.Width;
                // For charts, the chart and plot area boxes are stored as well as the outer size,
                // so the inner layout can be reproduced along with the frame.
                CopyFormatInformations.Instance.ChartAreaTop = shape.Chart.ChartArea.Top;
                CopyFormatInformations.Instance.ChartAreaLeft = shape.Chart.ChartArea.Left;
                CopyFormatInformations.Instance.ChartAreaHeight = shape.Chart.ChartArea.Height;
                CopyFormatInformations.Instance.ChartAreaWidth = shape.Chart.ChartArea.Width;
                CopyFormatInformations.Instance.PlotAreaTop = shape.Chart.PlotArea.Top;
                CopyFormatInformations.Instance.PlotAreaLeft = shape.Chart.PlotArea.Left;
                CopyFormatInformations.Instance.PlotAreaHeight = shape.Chart.PlotArea.Height;
                CopyFormatInformations.Instance.PlotAreaWidth = shape.Chart.PlotArea.Width;
                CopyFormatInformations.Instance.PlotAreaInsideHeight = shape.Chart.PlotArea.InsideHeight;
                CopyFormatInformations.Instance.PlotAreaInsideWidth = shape.Chart.PlotArea.InsideWidth;
                CopyFormatInformations.Instance.PlotAreaInsideTop = shape.Chart.PlotArea.InsideTop;
                CopyFormatInformations.Instance.PlotAreaInsideLeft = shape.Chart.PlotArea.InsideLeft;
            }
            CopyFormatInformations.Instance.Name = shape.Name;

             //Copy fill
            CopyFormatInformations.Instance.FillTransparency = shape.Fill.Transparency;
            CopyFormatInformations.Instance.FillRgb = shape.Fill.ForeColor.RGB;
            CopyFormatInformations.Instance.IsFillVisible = shape.Fill.Visible;
            
            if (shape.HasLine())
            {
                // Copy line
                CopyFormatInformations.Instance.LineRgb = shape.Line.ForeColor.RGB;
                CopyFormatInformations.Instance.IsLineVisible = shape.Line.Visible;
                CopyFormatInformations.Instance.LineWeight = shape.Line.Weight;
                CopyFormatInformations.Instance.LineDashStyle = shape.Line.DashStyle;
                CopyFormatInformations.Instance.BeginArrowheadStyle = shape.Line.BeginArrowheadStyle;
                CopyFormatInformations.Instance.EndArrowheadStyle = shape.Line.EndArrowheadStyle;
            }
            
            CopyFormatInformations.Instance.Type = shape.AutoShapeType;
            // The adjustments collection object itself is stored, not a copy of its values.
            CopyFormatInformations.Instance.Adjustments = shape.Adjustments;

            CopyFormatInformations.Instance.Height = shape.Height;
            CopyFormatInformations.Instance.Width = shape.Width;
            CopyFormatInformations.Instance.Top = shape.Top;
            CopyFormatInformations.Instance.Left = shape.Left;

            if (shape.HasTextFrame())
            {
                // Paragraph spacing, bullets and indent levels are read from the window's text
                // selection. Font and margins come from the shape's full text frame, so with a
                // partial text selection the two sets can describe different text.
                var textSelected = ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange;

                // Font values come from the first paragraph only. Different fonts later in the
                // text are not recorded.
                CopyFormatInformations.Instance.FontName = shape.TextFrame.TextRange.Paragraphs(1, -1).Font.Name;
                CopyFormatInformations.Instance.FontSize = shape.TextFrame.TextRange.Paragraphs(1, -1).Font.Size;
                CopyFormatInformations.Instance.FontRgb = shape.TextFrame.TextRange.Paragraphs(1, -1).Font.Color.RGB;
                CopyFormatInformations.Instance.FontBold = shape.TextFrame.TextRange.Paragraphs(1, -1).Font.Bold;
                CopyFormatInformations.Instance.FontItalic = shape.TextFrame.TextRange.Paragraphs(1, -1).Font.Italic;
                CopyFormatInformations.Instance.FontUnderline = shape.TextFrame.TextRange.Paragraphs(1, -1).Font.Underline;

                CopyFormatInformations.Instance.MarginTop = shape.TextFrame.MarginTop;
                CopyFormatInformations.Instance.MarginBottom = shape.TextFrame.MarginBottom;
                CopyFormatInformations.Instance.MarginLeft = shape.TextFrame.MarginLeft;
                CopyFormatInformations.Instance.MarginRight = shape.TextFrame.MarginRight;
                CopyFormatInformations.Instance.VerticalAnchor = shape.TextFrame.VerticalAnchor;
                CopyFormatInformations.Instance.HorizontalAnchor = shape.TextFrame.HorizontalAnchor;

                CopyFormatInformations.Instance.Alignment = textSelected.Paragraphs(1, -1).ParagraphFormat.Alignment;
                CopyFormatInformations.Instance.Interligne = textSelected.ParagraphFormat.SpaceWithin;
                CopyFormatInformations.Instance.InterligneAfter = textSelected.ParagraphFormat.SpaceAfter;
                CopyFormatInformations.Instance.InterligneBefore = textSelected.ParagraphFormat.SpaceBefore;
                CopyFormatInformations.Instance.NbParagraphs = textSelected.Paragraphs(-1, -1).Count;
                // Each list holds one entry per paragraph of the text selection, all in the same
                // order, so entry k of every list describes paragraph k + 1.
                CopyFormatInformations.Instance.Indentation = new List<int>();
                CopyFormatInformations.Instance.BulletType = new List<PpBulletType>();
                CopyFormatInformations.Instance.BulletRelativeSize = new List<float>();
                CopyFormatInformations.Instance.BulletStyle = new List<PpNumberedBulletStyle>();
                CopyFormatInformations.Instance.BulletFontSize = new List<float>();
                CopyFormatInformations.Instance.BulletFontName = new List<string>();
                CopyFormatInformations.Instance.BulletCharacter = new List<int>();
                CopyFormatInformations.Instance.BulletRgb = new List<int>();
                CopyFormatInformations.Instance.FontTailleLigne = new List<float>();
                for (int i = 1; i <= textSelected.Paragraphs(-1, -1).Count; i++)
                {
                    CopyFormatInformations.Instance.Indentation.Add(textSelected.Paragraphs(i, -1).IndentLevel);
                    CopyFormatInformations.Instance.BulletType.Add(textSelected.Paragraphs(i, -1).ParagraphFormat.Bullet.Type);
                    CopyFormatInformations.Instance.BulletRelativeSize.Add(textSelected.Paragraphs(i, -1).ParagraphFormat.Bullet.RelativeSize);
                    CopyFormatInformations.Instance.BulletFontSize.Add(textSelected.Paragraphs(i, -1).ParagraphFormat.Bullet.Font.Size);
                    CopyFormatInformations.Instance.BulletFontName.Add(textSelected.Paragraphs(i, -1).ParagraphFormat.Bullet.Font.Name);
                    CopyFormatInformations.Instance.BulletCharacter.Add(textSelected.Paragraphs(i, -1).ParagraphFormat.Bullet.Character);
                    CopyFormatInformations.Instance.BulletRgb.Add(textSelected.Paragraphs(i, -1).ParagraphFormat.Bullet.Font.Color.RGB);

                    // Read from the whole shape rather than from paragraph i, so every pass writes
                    // the same value.
                    CopyFormatInformations.Instance.BulletUseTextColor = shape.TextFrame.TextRange.ParagraphFormat.Bullet.UseTextColor;
                    CopyFormatInformations.Instance.FontTailleLigne.Add(textSelected.Paragraphs(i, -1).Font.Size);
                }

                if (shape.HasText())
                {
                    CopyFormatInformations.Instance.Text = shape.TextFrame.TextRange.Text;
                }
            }
            // CanPaste is set last, after every field has been written. A reader that checks it
            // never sees a record that is only partly filled.
            CopyFormatInformations.Instance.CanPaste = true;
        }

        internal void PipetteApplyFormat()
        {
            // Only opens the apply dialog. Applying the stored format is left to that view.
            var pipetteApplyFormat = new PipetteApplyFormatView();
            DialogHelper.Instance.ShowAsOfficeDialog(pipetteApplyFormat);
        }

        internal void StraightenLine()
        {
            if (!HasShapeSelection(true))
                return;

            var atLeastOneStraightened = false;
            var cantStraightenCount = 0;

            for (int i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                Shape shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[i];

                if (shape.IsLine())
                {
                    // Convert.ToInt32 rounds each size to a whole number. A line with width or
                    // height under 0.5 pt already counts as straight and is left alone.
                    if (Convert.ToInt32(shape.Width) != 0 && Convert.ToInt32(shape.Height) != 0)
                    {
                        if (shape.Width < shape.Height)
                            shape.Width = 0;
                        else
                            shape.Height = 0;

                        atLeastOneStraightened = true;
                    }
                }
                else
                {
                    cantStraightenCount++;
                }
            }

            // The message appears only when at least one non-line was selected and nothing was
            // straightened. Lines that were already straight cause no message.
            if ((cantStraightenCount > 0) && !atLeastOneStraightened)
                NotificationManager.AddNotification(new Notification("Only line or arrows can be straightened.", "Incorrect selection"));
        }

        internal void InsertMiniSlide()
        {
            UnSelectShapes();

            // The dialog is shown before its result is read. GetSlidePosition returns a 1-based
            // slide number, and any value of 0 or less means nothing was chosen.
            var insertSlidePicForm = new InsertSlidePicForm();
            DialogHelper.Instance.ShowForm(insertSlidePicForm);

            var slidePos = insertSlidePicForm.GetSlidePosition();

            if (slidePos > 0)
            {
                // Export slide without frame and return the picture's path
                var filePath = ExportMiniSlide(slidePos);

                var pic = AddPicture(filePath, MsoTriState.msoFalse, MsoTriState.msoTrue, 1, 1);

                // Resize the picture to 33% (microsoft scale on export)
                pic.ScaleHeight(0.33f, MsoTriState.msoTrue, MsoScaleFrom.msoScaleFromTopLeft);
                pic.ScaleWidth(0.33f, MsoTriState.msoTrue, MsoScaleFrom.msoScaleFromTopLeft);
                pic.LockAspectRatio = MsoTriState.msoTrue;

                // Add a frame to picture
                pic.Line.BackColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                pic.Line.Style = MsoLineStyle.msoLineSingle;
                pic.Line.Visible = MsoTriState.msoTrue;
                pic.Line.Weight = 1;

                // Center the picture
                pic.Top = SlideHeight / 2 - pic.Height / 2;
                pic.Left = SlideWidth / 2 - pic.Width / 2;

                ((IPuApplication)OfficeGlobals.Instance.PuOfficeApplication).AfterTempFolderUsed();
            }
        }

        internal string ExportMiniSlide(int slideIndex)
        {
            // The output path comes from the resources manager with a base name and a .png
            // extension. The export itself is in the overload below.
            var fileName = ((ResourcesManager)Resource.Instance).GetAvailableOutputFilePath("Mini slide", ".png");

            return ExportMiniSlide(slideIndex, fileName);
        }

        internal string ExportMiniSlide(int slideIndex, string miniSlidePath)
        {
            try
            {
                // The export is 1024 pixels wide, with the height scaled to the slide's aspect
                // ratio. A 960 × 540 pt slide gives 1024 × 540 / 960 = 576 pixels.
                var height = Convert.ToInt32(1024 * SlideHeight / SlideWidth);
                ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex].Export(miniSlidePath, "PNG", 1024, height);
                return miniSlidePath;
            }
            catch (Exception e)
            {
                // On failure, the error is logged and an empty path is returned instead of
                // throwing.
                LogHelper.Error(e);
                return string.Empty;
            }
        }

        internal void IncreaseIndent()
        {
            if (!HasTextSelection(true))
                return;

            // Title placeholders are rejected with a message before the built-in indent command
            // runs.
            if (HasTitle())
            {
                NotificationManager.AddNotification(new Notification("This feature doesn't work with title selection.", "Invalid selection"));
                return;
            }

            try
            {
                // Runs PowerPoint's own Increase Indent command on the current text selection. If
                // it fails, the error is logged and the user is told.
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("IndentIncrease");
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                NotificationManager.AddNotification(new Notification("Can't indent this text", "Invalid selection"));
            }
        }

        internal void CreateSummary()
        {
            if (!HasSlideSelection(true))
                return;

            // The new slide borrows slide 2's custom layout, so the presentation needs at least
            // two slides.
            if (ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count < 2)
            {
                NotificationManager.AddNotification(new Notification("You need at least 2 slides to create a summary.", "Summary will not be created."));
                return;
            }

            var selectedSlides = ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange;

            // Finds the lowest index among the selected slides, starting from the slide count. The
            // summary is inserted there, so it comes before the first selected slide and pushes
            // the selected slides down by one.
            var index = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
            for (var i = 1; i <= selectedSlides.Count; i++)
            {
                var slide = selectedSlides[i];
                index = Math.Min(index, slide.SlideIndex);
            }

            ConstantsPpt.Instance.Application.ActivePresentation.Slides.AddSlide(index, ConstantsPpt.Instance.Application.ActivePresentation.Slides[2].CustomLayout);
            var summarySlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[index];
            // The borrowed layout may bring placeholders. They are deleted so that only the two
            // text boxes below remain.
            RemoveShapes(summarySlide);
            // The slide is divided into fourteenths. The title sits 1/14 in from the left and top,
            // is 12/14 wide and 2/14 tall. For 960 × 540 pt that is left 68.6, top 38.6, 822.9
            // wide and 77.1 tall.
            var title = AddTextBox(summarySlide, MsoTextOrientation.msoTextOrientationHorizontal, (SlideWidth / 14), (SlideHeight / 14), SlideWidth - 2 * (SlideWidth / 14), SlideHeight - 12 * (SlideHeight / 14));
            title.TextFrame.TextRange.Text = "Summary";

            // The content box starts 4/14 down and is 9/14 tall, ending 1/14 above the bottom. For
            // a 540 pt slide, its top is 154.3 and its height 347.1.
            var content = AddTextBox(summarySlide, MsoTextOrientation.msoTextOrientationHorizontal, (SlideWidth / 14), (SlideHeight / 14 + 3 * (SlideHeight / 14)), SlideWidth - 2 * (SlideWidth / 14), SlideHeight - 5 * (SlideHeight / 14));
            content.TextFrame.TextRange.Font.Size = 14f;

            //Get index
            var indexSelected = new List<int>();
            // Indexes are read after the summary slide was inserted, so they already reflect the
            // shifted positions.
            for (var i = 1; i <= selectedSlides.Count; i++)
            {
                Slide slide = selectedSlides[i];
                indexSelected.Add(slide.SlideIndex);
            }

            indexSelected.Sort();

            //Fill slide's content with title slide 
            var titlesAdded = new List<string>();
            // Each pass adds the title of the lowest remaining selected slide and then removes
            // that index. Lines are therefore written in slide order, whatever order SlideRange
            // uses. Slides without a title placeholder get no line, but their index is removed
            // as well so later passes go on.
            for (var i = 0; i < selectedSlides.Count; i++)
            {
                for (var j = 1; j <= selectedSlides.Count; j++)
                {
                    Slide slide = selectedSlides[j];
                    if (slide.SlideIndex == indexSelected[0] && slide.Shapes.HasTitle != MsoTriState.msoTrue)
                    {
                        indexSelected.Remove(slide.SlideIndex);
                        break;
                    }

                    if (slide.SlideIndex == indexSelected[0] && slide.Shapes.HasTitle == MsoTriState.msoTrue)
                    {
                        string titleName = slide.Shapes.Title.TextFrame.TextRange.Text;
                        if (string.IsNullOrEmpty(titleName))
                            titleName = string.Format("Slide {0} has no title.", slide.SlideIndex);

                        // Repeated titles get the slide number appended, for example a second
                        // "Results" becomes "Results (slide 5)".
                        if (titlesAdded.Contains(titleName))
                            titleName += string.Format(" (slide {0})", slide.SlideIndex);

                        content.TextFrame.TextRange.Text += titleName + Environment.NewLine;
                        titlesAdded.Add(titleName);
                        indexSelected.Remove(slide.SlideIndex);
                        break;
                    }
                }
            }

            //Init hyperlink
            //Fill again the selected index list
            indexSelected = new List<int>();
            // The index list is rebuilt because the first pass emptied it. The same lowest-first
            // walk is used, so links are matched to lines in the order the lines were written.
            for (var i = 1; i <= selectedSlides.Count; i++)
            {
                Slide slide = selectedSlides[i];
                indexSelected.Add(slide.SlideIndex);
            }

            indexSelected.Sort();
            var size = indexSelected.Count;
            // Line endings are normalised and empty entries dropped, so titleFiltered has exactly
            // one entry per line written above.
            var newTextFiltered = content.TextFrame.TextRange.Text.Replace("\r\n", "\n").Replace("\r", "\n");
            var titleFiltered = newTextFiltered.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < selectedSlides.Count; i++)
            {
                for (var j = 1; j <= selectedSlides.Count; j++)
                {
                    Slide slide = selectedSlides[j];
                    if (indexSelected.Count > 0)
                    {
                        if (slide.SlideIndex == indexSelected[0] && slide.Shapes.HasTitle != MsoTriState.msoTrue)
                        {
                            // An untitled slide wrote no line, so size is lowered with it. size -
                            // indexSelected.Count then stays equal to the number of titled slides
                            // already linked.
                            size--;
                            indexSelected.Remove(slide.SlideIndex);
                            break;
                        }

                        if (slide.SlideIndex == indexSelected[0] && slide.Shapes.HasTitle == MsoTriState.msoTrue)
                        {
                            // Picks the line that belongs to this slide. With three selected
                            // slides where the second has no title: the first uses 3 - 3 = 0, the
                            // second sets size to 2 and the count to 1, and the third uses 2 - 1 =
                            // 1.
                            string txtRange = titleFiltered[size - indexSelected.Count];
                            // The sub-address in the form "slideID,slideIndex,title" makes a click
                            // on the line jump to that slide. Find returns the first match of the
                            // line's text in the content box.
                            content.TextFrame.TextRange.Find(txtRange).ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = string.Format("{0},{1},{2}", slide.SlideID, slide.SlideIndex, txtRange);
                            indexSelected.Remove(slide.SlideIndex);
                            break;
                        }
                    }
                }
            }
        }

        private void RemoveShapes(Slide slide)
        {
            // Deletes from the last index down, so removing a shape does not shift the indexes
            // still to be visited.
            for (int i = slide.Shapes.Count; i > 0; i--)
            {
                var shape = slide.Shapes[i];
                shape.PuDelete();
            }
        }

        internal void CreateGanttDiagram()
        {
            // Only opens the Gantt form. The diagram is built inside that form.
            var ganttDiagram = new GanttDiagramForm();
            DialogHelper.Instance.ShowForm(ganttDiagram);
        }

        internal void LockAspectRatio()
        {
            if (!HasShapeOrTextSelection(true))
                return;

            var selectedShapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            var changeValue = true;

            //Before switching lock value, check if all are of the same type
            for (var i = 1; i <= selectedShapes.Count; i++)
            {
                Shape shape = selectedShapes[i];

                if (shape.LockAspectRatio == MsoTriState.msoFalse)
                {
                    changeValue = false;
                    break;
                }
            }

            // If every selected shape was locked, all are unlocked. Otherwise all are locked. With
            // two locked shapes and one unlocked, all three end up locked.
            for (var i = 1; i <= selectedShapes.Count; i++)
            {
                Shape shape = selectedShapes[i];

                shape.LockAspectRatio = changeValue ? MsoTriState.msoFalse : MsoTriState.msoTrue;
            }
        }

        internal bool HasShapeOrTextSelection(bool notify)
        {
            // Both checks run without notifying, so the user gets one combined message instead of
            // two separate ones.
            bool hasSelection = HasShapeSelection(false) || HasTextSelection(false);

            if (!hasSelection)
            {
                if (notify)
                    NotificationManager.AddNotification(new Notification("This feature needs a shape or text selection.", "No selection"));
            }

            return hasSelection;
        }

        internal bool HasShapeSelection(bool notify)
        {
            // With notify set, a missing selection already posts the general "needs a selection"
            // message here. The shape message below is only for a selection of the wrong type.
            if (!HasSelection(notify))
                return false;

            try
            {
                // A text cursor inside a shape has the text selection type, not the shapes type,
                // so it fails this check.
                if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionShapes)
                    return true;

                if (notify)
                    NotificationManager.AddNotification(new Notification("This feature needs a shape selection.", "No selection"));
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal bool HasImageSelection(bool notify)
        {
            try
            {
                var notification = new Notification("This feature needs an image selection.", "No image selection");

                if (!HasShapeSelection(false))
                {
                    if (notify)
                        NotificationManager.AddNotification(notification);

                    return false;
                }

                // Only the first shape of the selection is tested for pictures. The other selected
                // shapes are not checked.
                var selectedShape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[1];
                if (selectedShape.HasPictures())
                    return true;

                if (notify)
                    NotificationManager.AddNotification(notification);

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal bool HasSlideOrLayoutSelection(bool notify)
        {
            var notification = new Notification("This feature needs a slide or a layout selection.", "No selection");

            try
            {
                if (HasSlideSelection(false))
                    return true;

                if (HasLayoutSelection(false))
                    return true;

                // Both checks above run without notifying, so only this combined message can
                // appear.
                if (notify)
                    NotificationManager.AddNotification(notification);

                return false;
            }
            catch (Exception)
            {
                if (notify)
                    NotificationManager.AddNotification(notification);

                return false;
            }
        }

        internal bool HasLayoutSelection(bool notify)
        {
            try
            {

                // A layout selection is recognised only in the master thumbnails view, where the
                // base class's ActiveSlideRange is counted.
                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewMasterThumbnails)
                    return ActiveSlideRange.Count > 0;

                return false;
            }
            catch (Exception)
            {
                if (notify)
                    NotificationManager.AddNotification(new Notification("This feature needs a layout selection.", "No selection"));
                return false;
            }
        }


        internal bool HasSlideSelection(bool notify)
        {
            try
            {
                // Reading SlideRange throws when the selection holds no slides. That exception is
                // treated as no slide selection, and it is the only path that notifies.
                var count = ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange.Count;

                return count > 0;
            }
            catch (Exception)
            {
                if (notify)
                    NotificationManager.AddNotification(new Notification("This feature needs a slide selection.", "No selection"));
                return false;
            }
        }

        internal bool HasTextSelection(bool notify)
        {
            if (!HasSelection(notify))
                return false;

            try
            {
                if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionText)
                    return true;

                if (notify)
                    NotificationManager.AddNotification(new Notification("This feature needs a text selection.", "No selection"));
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal bool HasTitle()
        {
            try
            {
                // Text in the notes pane is never treated as a title.
                if (PresentationManager.Instance.IsInSlideNotes())
                    return false;

                var selectedShapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

                // The first selected shape must be a placeholder, and the range's placeholder type
                // must be one of the three title kinds. Any exception, for example with no shape
                // selection, gives false.
                return selectedShapes[1].Type == MsoShapeType.msoPlaceholder &&
                       (selectedShapes.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderCenterTitle ||
                        selectedShapes.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderTitle ||
                        selectedShapes.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderVerticalTitle);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool HasSelection(bool notify)
        {
            try
            {
                // Reading the type can throw, for example when no document window is active. That
                // case counts as no selection, without a notification.
                var selection = ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type;
                if (selection != PpSelectionType.ppSelectionNone)
                    return true;

                if (notify)
                    NotificationManager.AddNotification(new Notification("This feature needs a selection.", "No selection"));
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void InsertDynamicShape(string shapeTag)
        {
            // Declared outside the try so that the finally block can close the presentation on
            // every path, including the early return when no shape is found.
            Presentation dynamicShapesPresentation = null;

            try
            {
                // Stream the pptx file from the assembly to an accessible path and open it.
                var dynamicShapesPath = EmbeddedResource.Instance.UnStreamPowerPointFile(null, "BellaLio.Private.DynamicShapes.DynamicShapes.pptx");
                dynamicShapesPresentation = PresentationManager.Instance.Open(dynamicShapesPath, false, false, false);

                // Save the file with we are sure it do not have unsaved custom user property since the pptx file is from the assembly by definition.
                PuPresentationManager.Instance.SaveAs(dynamicShapesPresentation, dynamicShapesPath, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTriStateMixed);

                // Search the shape with this tag in all the slides.
                Shape dynamicShape = null;
                foreach (Slide slide in dynamicShapesPresentation.Slides)
                {
                    // Takes the first shape, scanning slides in order, whose contextual shapes tag
                    // equals shapeTag. Later slides are not searched once a match is found.
                    dynamicShape = ShapeManager.Instance.GetShape(slide.Shapes, "POWER_USER_CONTEXTUAL_SHAPES_TAG", shapeTag);
                    if (dynamicShape != null)
                    {
                        LogHelper.Information($"The dynamic shape has been found");
                        break;
                    }
                }

                // If not found, maybe they are a problem with the right  version of the app
                if (dynamicShape == null)
                {
                    NotificationManager.AddNotification(new Notification("The dynamic shape could not be inserted into your presentation.", "Dynamic shape insertion failed", NotificationType.Error));
                    return;
                }

                // Copy/Paste this shape to the active presentation
                dynamicShape.Copy();
                // The pasted shape goes on top of the z-order, so it is the last item of the
                // slide's Shapes collection and can be selected by that index.
                ConstantsPpt.Instance.ActiveSlide.Shapes.Paste();
                ConstantsPpt.Instance.ActiveSlide.Shapes[ConstantsPpt.Instance.ActiveSlide.Shapes.Count].Select(true);

                // Already center the new shape to given it a better start.
                ShapeManager.Instance.CenterSelectedShape();
            }
            finally
            {
                // Close the dynamic shapes pptx file.
                PuPresentationManager.Instance.Close(dynamicShapesPresentation, true);
                ((IPuApplication)OfficeGlobals.Instance.PuOfficeApplication).AfterTempFolderUsed();
            }
        }

        internal bool HasSlideAnimations(Slide slide)
        {
            try
            {
                // Any effect in the slide's main animation sequence counts. When reading the
                // sequence fails, the error is logged and false is returned.
                return slide.TimeLine.MainSequence.Count > 0;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        internal bool HasSlideTransitions(Slide slide)
        {
            try
            {
                // Any entry effect other than none counts as a transition.
                return slide.SlideShowTransition.EntryEffect != PpEntryEffect.ppEffectNone;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        internal bool HasSlideFooters(Slide slide)
        {
            try
            {
                //Check if we have some footers in the notes
                if (slide.HeadersFooters != null
                    && ConstantsPpt.Instance.Application.ActivePresentation.HandoutMaster.HeadersFooters.DateAndTime.Visible != MsoTriState.msoFalse
                    && ConstantsPpt.Instance.Application.ActivePresentation.HandoutMaster.HeadersFooters.Header.Visible != MsoTriState.msoFalse)
                    return true;

                //Check if we have some footers
                if (!(ConstantsPpt.Instance.Application.ActivePresentation.PrintOptions.PrintColorType == PpPrintColorType.ppPrintPureBlackAndWhite
                    && ConstantsPpt.Instance.Application.ActivePresentation.PrintOptions.OutputType == PpPrintOutputType.ppPrintOutputThreeSlideHandouts)
                    || ConstantsPpt.Instance.Application.ActivePresentation.PrintOptions.FrameSlides != MsoTriState.msoTrue)
                    return true;

                return false;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        internal bool HasSlideNotes(Slide slide)
        {
            try
            {
                // The notes text is taken from the notes page's second placeholder.
                // Whitespace-only notes count as notes, and a missing placeholder throws and gives
                // false.
                return !(string.IsNullOrEmpty(slide.NotesPage.Shapes.Placeholders[2].TextFrame.TextRange.Text));
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        internal bool RemoveSlideNotes(Slide slide)
        {
            try
            {
                // Only the text is cleared, and true is returned only when there was text to
                // clear.
                if (HasSlideNotes(slide))
                {
                    slide.NotesPage.Shapes.Placeholders[2].TextFrame.TextRange.Text = string.Empty;

                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        public override List<OfficeShape> UnGroupShape(OfficeShape shape)
        {

            // A shape that is not a group comes back alone in a list, so callers can treat both
            // cases the same way.
            if (!shape.IsGroup())
                return new List<OfficeShape> { shape };

            var ungroupResult = shape.UnGroup() as ShapeRange;

            return GetShapes(ungroupResult);
        }

        public List<OfficeShape> UnGroupShape()
        {
            if (!HasShapeSelection(true))
                return new List<OfficeShape>();

            var selectedShapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            // Only a selection whose range reports the group type is ungrouped. Any other
            // selection gives an empty list, and no message is shown.
            if (selectedShapes.Type == MsoShapeType.msoGroup)
            {
                var ungroupedShapes = selectedShapes.Ungroup();
                return GetShapes(ungroupedShapes);
            }

            return new List<OfficeShape>();
        }

        public override void UnSelectShapes()
        {
            ConstantsPpt.Instance.Application.ActiveWindow.Selection.Unselect();
        }

        public void MoveShape(Shape shape, Direction direction)
        {
            // Each call nudges the shape by one point. Up lowers Top, because the slide's y axis
            // grows downward.
            switch (direction)
            {
                case Direction.Left:
                    shape.Left -= 1;
                    break;
                case Direction.Right:
                    shape.Left += 1;
                    break;
                case Direction.Up:
                    shape.Top -= 1;
                    break;
                case Direction.Down:
                    shape.Top += 1;
                    break;
                default:
                    // Any value outside the four directions throws instead of leaving the shape
                    // where it is.
                    throw new InvalidEnumArgumentException();
            }
        }

        public Shape GetNextShape(Shape mainShape)
        {
            int position = 0;

            Slide slide = mainShape.Parent;
            // A shape that is alone on its slide is its own next shape.
            if (slide.Shapes.Count == 1)
                return mainShape;

            // Scans every shape and records the 1-based index of the one whose Id matches
            // mainShape. The shape after it in z-order is then returned.
            for (int i = 1; i <= slide.Shapes.Count; i++)
            {
                var shape = slide.Shapes[i];
                if (shape.Id == mainShape.Id) position = i;
            }
            if (position == slide.Shapes.Count)
            {
                var lastShape = slide.Shapes[slide.Shapes.Count - 1];
                return lastShape;
            }

            var nextShape = slide.Shapes[position + 1];
            return nextShape;
        }

        public void DisplaySlideNotes(Slide slide)
        {
            if (!HasSlideNotes(slide))
                return;

            // Display notes.
            if (ConstantsPpt.Instance.Application.ActiveWindow.SplitVertical > 90)
            {
                ConstantsPpt.Instance.Application.ActiveWindow.SplitVertical = 80;
            }
        }

        public void SelectAndDisplayShape(Shape shape)
        {
            try
            {
                // The scroll area adds 20 pt to the width and height. If scrolling fails, the
                // error is only logged and the shape is still selected.
                ConstantsPpt.Instance.Application.ActiveWindow.ScrollIntoView(shape.Left, shape.Top, shape.Width + 20, shape.Height + 20, MsoTriState.msoTrue);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }

            shape.Select(true);
        }

        internal void InsertStickyNotes()
        {
            LogHelper.Information($"Inserting sticky notes");

            var slide = ConstantsPpt.Instance.ActiveSlide;

            // Settings are copied from the topmost existing sticky note, if there is one, so a new
            // note matches the last one's size, colours and font.
            var settings = GetStickyNotesSettings(slide);

            var stickyNote = AddShape(slide, MsoAutoShapeType.msoShapeRectangle, settings.Left, settings.Top, settings.Width, settings.Height);

            stickyNote.Line.Visible = MsoTriState.msoFalse;
            stickyNote.TextFrame.TextRange.Text = string.Empty;
            stickyNote.TextFrame.TextRange.Font.Size = settings.FontSize;
            stickyNote.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
            stickyNote.TextFrame2.VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;

            stickyNote.Fill.ForeColor.RGB = settings.FillColor;
            stickyNote.TextFrame.TextRange.Font.Color.RGB = settings.FontColor;
            stickyNote.TextFrame.TextRange.ParagraphFormat.Bullet.Type = PpBulletType.ppBulletNone;
            stickyNote.TextFrame.WordWrap = MsoTriState.msoTrue;
            // Word wrap and shrink-to-fit keep text inside the note's fixed size instead of
            // growing the shape.
            stickyNote.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
            stickyNote.Fill.Solid();

            // Two tags are set: a sticky notes tag, and the shared contextual shapes tag that
            // InsertDynamicShape also searches by.
            stickyNote.Tags.Add("POWER_USER_STICKY_NOTES", "POWER_USER_STICKY_NOTES");
            stickyNote.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_STICKY_NOTES");

            stickyNote.Select(true);
        }

        private static StickyNotesSettings GetStickyNotesSettings(Slide activeSlide)
        {
            var settings = new StickyNotesSettings();

            // Scans from the highest index, the top of the z-order, and stops at the first sticky
            // note found. Without one, the settings keep their initial values.
            for (var currentShapeIndex = activeSlide.Shapes.Count; currentShapeIndex >= 1; currentShapeIndex--)
            {
                var shape = activeSlide.Shapes[currentShapeIndex];

                if (!shape.IsStickyNotes())
                    continue;

                // The new note goes 5 pt below the found one. A note at top 100 with height 50
                // gives a new top of 155.
                settings.Top = shape.Top + shape.Height + 5;
                settings.Left = shape.Left;
                settings.Width = shape.Width;
                settings.Height = shape.Height;
                settings.FillColor = shape.Fill.ForeColor.RGB;
                settings.FontColor = shape.TextFrame.TextRange.Font.Color.RGB;
                settings.FontSize = shape.TextFrame.TextRange.Font.Size;

                break;
            }
            return settings;
        }

        public string GetSectionName(Presentation presentation, Slide slide)
        {
            // Sections are contiguous, and each spans its first slide up to that slide plus its
            // count. The first section whose end passes the slide's index holds the slide. With a
            // section starting at slide 1 with 3 slides, slide 3 matches because 1 + 3 = 4 > 3,
            // while slide 4 moves on to the next section.
            for (int i = 1; i <= presentation.SectionProperties.Count; i++)
            {
                int slideIndex = presentation.SectionProperties.FirstSlide(i);
                int slideCount = presentation.SectionProperties.SlidesCount(i);

                if (slideIndex + slideCount > slide.SlideIndex)
                {
                    var sectionName = presentation.SectionProperties.Name(i);

                    return sectionName;
                }
            }

            // Empty when the presentation has no sections or none covers the slide.
            return string.Empty;
        }
    }
}
