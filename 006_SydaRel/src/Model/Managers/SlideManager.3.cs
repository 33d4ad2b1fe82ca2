/*
 * Drives the running PowerPoint application through Office interop, acting on the active window's
 * selection and active slide as reached through ConstantsPpt. A lazily created single instance
 * supplies low-level creators for shapes, text boxes, lines, pictures and placeholders.
 * Higher-level commands build on them: Harvey balls, library images, summary slides, sticky notes
 * and dynamic shapes. Most commands start with one of the selection guards, which return false and
 * can post a notification. They then walk the 1-based ShapeRange and report a count to
 * FeatureUsageManager. The pipette copy fills a fresh CopyFormatInformation instance for a
 * separate dialog to read. The Excel link path asks Excel for a single cell, registers an
 * ExcelPptLinker and stores it in the hyperlink of a text range.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.Ppt;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using ZaltaVan.Model.Resources;
using PuCommon.Properties;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers;
using SydaRel.Model.Pipette;
using SydaRel.Views.Clean;
using SydaRel.Views.Content;
using SydaRel.Views.Content.Tools;
using SydaRel.Model.Helpers.Extensions;
using Excel = Microsoft.Office.Interop.Excel;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Managers
{
    /// <summary>
    /// Single shared manager for PowerPoint slide and shape work. It overrides UnGroupShape and
    /// UnSelectShapes from OfficeObjectManager and adds the PowerPoint-specific commands.
    /// </summary>
    internal class SlideManager : OfficeObjectManager
    {
        #region Construct

        /// <summary>
        /// Holds the one instance, created on the first read of Instance and returned on every
        /// later read.
        /// </summary>
        private static SlideManager _instance;

        /// <summary>
        /// Monitor object that serialises the first creation of _instance, so threads racing on
        /// first access build only one manager.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// With no access modifier the constructor is private, so Instance is the only way to
        /// obtain a manager.
        /// </summary>
        SlideManager()
        {
        }

        /// <summary>
        /// Double-checked creation: the outer null test skips the lock once the instance exists.
        /// The inner test stops a thread that waited on the lock from building a second instance
        /// after another thread already built one.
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
                        {
                            _instance = new SlideManager();
                        }
                    }
                }
                return _instance;
            }
        }

        #endregion

        #region Add shapes

        /// <summary>
        /// Convenience overload that targets ConstantsPpt.Instance.ActiveSlide; the other overload
        /// does all the work.
        /// </summary>
        public Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            var shape = AddShape(ConstantsPpt.Instance.ActiveSlide, msoAutoShapeType, left, top, width, height);
            return shape;
        }

        /// <summary>
        /// Left, top, width and height are written again after SetAddShapeDefaultShapeProperties.
        /// Whatever that helper changes on these four properties is overwritten, so the shape
        /// always ends in the requested box.
        /// </summary>
        public Shape AddShape(Slide slide, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            var shape = slide.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            shape.SetAddShapeDefaultShapeProperties();
            shape.Left = left;
            shape.Top = top;
            shape.Width = width;
            shape.Height = height;
            return shape;
        }
        
        /// <summary>
        /// Same sequence as the slide overload, but the shape is added to a custom layout, so it
        /// shows on every slide that uses that layout.
        /// </summary>
        public Shape AddShape(CustomLayout customLayout, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            var shape = customLayout.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            shape.SetAddShapeDefaultShapeProperties();
            shape.Left = left;
            shape.Top = top;
            shape.Width = width;
            shape.Height = height;
            return shape;
        }

        /// <summary>
        /// Convenience overload that places the text box on the active slide.
        /// </summary>
        public Shape AddTextBox(MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            var textBox = AddTextBox(ConstantsPpt.Instance.ActiveSlide, msoTextOrientation, left, top, width, height);
            return textBox;
        }

        /// <summary>
        /// CleanAfterInsert runs first and the geometry is written afterwards, so the box keeps the
        /// requested position and size whatever that cleanup changes.
        /// </summary>
        public Shape AddTextBox(Slide slide, MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            var textBox = slide.Shapes.AddTextbox(msoTextOrientation, left, top, width, height);
            textBox.CleanAfterInsert();
            textBox.Left = left;
            textBox.Top = top;
            textBox.Width = width;
            textBox.Height = height;
            return textBox;
        }

        /// <summary>
        /// Convenience overload that draws the line on the active slide.
        /// </summary>
        public Shape AddLine(float beginX, float beginY, float endX, float endY)
        {
            var line = AddLine(ConstantsPpt.Instance.ActiveSlide, beginX, beginY, endX, endY);
            return line;
        }

        /// <summary>
        /// Lines keep the end points passed to Shapes.AddLine; only the default properties are
        /// applied, and no geometry is written back afterwards.
        /// </summary>
        public Shape AddLine(Slide slide, float beginX, float beginY, float endX, float endY)
        {
            var line = slide.Shapes.AddLine(beginX, beginY, endX, endY);
            line.SetAddLineDefaultShapeProperties();
            return line;
        }

        /// <summary>
        /// Layout version of AddLine: the line is drawn on the custom layout rather than on a
        /// slide.
        /// </summary>
        public Shape AddLine(CustomLayout customLayout, float beginX, float beginY, float endX, float endY)
        {
            var line = customLayout.Shapes.AddLine(beginX, beginY, endX, endY);
            line.SetAddLineDefaultShapeProperties();
            return line;
        }

        /// <summary>
        /// Convenience overload that inserts the picture on the active slide.
        /// </summary>
        public Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top)
        {
            var picture = AddPicture(ConstantsPpt.Instance.ActiveSlide, fileName, linkToFile, saveWithDocument, left, top);
            return picture;
        }

        /// <summary>
        /// Width and height of -1 make PowerPoint insert the picture at its native size. Only the
        /// top-left corner is chosen by the caller.
        /// </summary>
        public Shape AddPicture(Slide slide, string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top)
        {
            var picture = slide.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, -1, -1);
            return picture;
        }

        /// <summary>
        /// Adds a placeholder of the given type to a custom layout, applies the placeholder
        /// defaults, then writes the requested geometry back so it wins over those defaults.
        /// </summary>
        public Shape AddPlaceholder(CustomLayout customLayout, PpPlaceholderType placeholderType, float left, float top, float width, float height)
        {
            var line = customLayout.Shapes.AddPlaceholder(placeholderType, left, top, width, height);
            line.SetAddPlaceholderDefaultShapeProperties();
            line.Left = left;
            line.Top = top;
            line.Width = width;
            line.Height = height;
            return line;
        }

        /// <summary>
        /// Read from the active presentation's PageSetup on every access, in points. Callers
        /// therefore always see the current page size rather than a cached one.
        /// </summary>
        internal float SlideWidth
        {
            get
            {
                return ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideWidth;
            }
        }

        /// <summary>
        /// Same as SlideWidth but for the height; every layout computation in this class divides or
        /// subtracts from these two values.
        /// </summary>
        internal float SlideHeight
        {
            get
            {
                return ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideHeight;
            }
        }

        #endregion

        #region Insert shape

        /// <summary>
        /// Builds a Harvey ball on the active slide. A white oval sits under a pie of the same 25
        /// by 25 box, and both are grouped and tagged. A percentage of -1 means nothing is
        /// inserted. The box's top-left corner is placed at the centre of the slide.
        /// </summary>
        internal void InsertHarvey(int percentage, PuColor puColor)
        {
            if (percentage == -1)
            {
                return;
            }

            var slide = ConstantsPpt.Instance.ActiveSlide;
            var harveyOval = AddShape(
                  slide
                , MsoAutoShapeType.msoShapeOval
                , SlideWidth / 2
                , SlideHeight / 2
                , 25f
                , 25f);
            // The oval is the white background disc and outline; its line colour is set to puColor
            // further down.
            harveyOval.Fill.ForeColor.SetColor(ColorHelper.WHITE_COLOR);
            harveyOval.Line.Weight = 0.25f;

            var harveyBall = AddShape(
                slide
                , MsoAutoShapeType.msoShapePie
                , SlideWidth / 2
                , SlideHeight / 2
                , 25f
                , 25f);
            // The pie is rotated by 270 degrees before its sweep is set through its second
            // adjustment.
            harveyBall.IncrementRotation(270f);
            harveyBall.Line.Visible = MsoTriState.msoFalse;
            // Converts the percentage to degrees for the pie's second adjustment: 25 gives 25 *
            // 360 / 100 = 90, and 100 gives 360.
            harveyBall.Adjustments[2] = percentage * 360f / 100f;
            harveyOval.Line.ForeColor.SetColor(puColor);
            harveyBall.Fill.ForeColor.SetColor(puColor);

            // At 0 percent the pie is repainted white and the oval is brought above it, so only
            // the white disc with its coloured outline shows.
            if (percentage == 0)
            {
                harveyBall.Fill.ForeColor.SetColor(ColorHelper.WHITE_COLOR);
                harveyOval.ZOrder(MsoZOrderCmd.msoBringToFront);
            }

            // The part names and the tags added to the group mark the shape as this kind of
            // contextual shape. The percentage tag keeps the value as text, for example "25".
            harveyOval.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL";
            harveyBall.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL";

            // Select(true) replaces the current selection and Select(false) adds to it. The
            // ShapeRange read next therefore holds exactly these two shapes, which is what Group
            // relies on.
            harveyOval.Select(true);
            harveyBall.Select(false);

            // The group is built from the active window's selection, so that window must be
            // showing the slide the two shapes were just added to.
            var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            var group = shapeRange.Group();
            // Locking the aspect ratio keeps the 25 by 25 group square when it is resized.
            group.LockAspectRatio = MsoTriState.msoTrue;
            group.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY";
            group.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_HARVEY");
            group.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_HARVEY_PERCENTAGE", percentage.ToString());
        }

        /// <summary>
        /// Wraps one library item in a list and uses the Small format, which skips the Medium and
        /// Large resize branch in InsertImages.
        /// </summary>
        internal void InsertImage(PuLibraryItemResource puImage, bool isIcon, bool canRecolorIcons, float insertFactor)
        {
            List<PuLibraryItemResource> puImages = new List<PuLibraryItemResource>() { puImage };
            this.InsertImages(puImages, PexelPhotoFormat.Small, isIcon, canRecolorIcons, insertFactor);
        }

        /// <summary>
        /// Non-icon insertion with an insert factor of 1; the format chooses whether the picture is
        /// resized against the slide.
        /// </summary>
        internal void InsertImage(PuLibraryItemResource puImage, PexelPhotoFormat format)
        {
            var puImages = new List<PuLibraryItemResource> { puImage };
            this.InsertImages(puImages, format, false, false, 1);
        }

        /// <summary>
        /// Inserts pictures in columns 80 points apart. Tops are loopIndex * 80 - 1, giving -1, 79,
        /// 159 and so on. A new column starts when the next top would pass SlideHeight - 80. For a
        /// 540-point slide that happens at loopIndex 6, since 479 &gt; 460, so each column holds
        /// six pictures. Each new column moves the left edge 80 points further left, starting from
        /// -1.
        /// </summary>
        internal void InsertImages(List<PuLibraryItemResource> puImages, PexelPhotoFormat format, bool isIcon, bool canRecolorIcons, float insertFactor)
        {
            try
            {
                // Clears any shape or text selection first, so the Select(false) calls at the end
                // of each pass build a selection of the new pictures rather than adding them to
                // shapes already selected.
                this.UnSelectShapes();
                var slideHeight = ConstantsPpt.Instance.ActivePresentation.PageSetup.SlideHeight;
                var loopIndex = 0;
                var y = -1;

                foreach (var puImage in puImages)
                {
                    // The loopIndex != 0 test keeps a column from wrapping before it holds any
                    // picture, even on a slide shorter than 80 points.
                    if (loopIndex * 80 - 1 > this.SlideHeight - 80 && loopIndex != 0)
                    {
                        y = y - 80;
                        loopIndex = 0;
                    }

                    var xy = loopIndex * 80 - 1;
                    var shape = this.AddPicture(puImage.FilePath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, Convert.ToInt32(y), Convert.ToInt32(xy));
                    // Position is set again after insertion, rounded to whole points through
                    // Convert.ToInt32.
                    shape.Left = Convert.ToInt32(y);
                    shape.Top = Convert.ToInt32(xy);

                    // isFull is true when the picture is relatively taller than the slide. On a
                    // 960 by 540 slide, a 400 by 400 picture gives 400/540 = 0.74 against 400/960
                    // = 0.42, so it is true. Large then sets the width to SlideWidth + 2. Medium
                    // inverts the test and sets the height to SlideHeight + 2 instead. The +2
                    // makes the picture two points larger than the slide in that dimension.
                    if (format == PexelPhotoFormat.Medium || format == PexelPhotoFormat.Large)
                    {
                        var isFull = shape.Height / SlideHeight > shape.Width / SlideWidth;

                        if (format == PexelPhotoFormat.Medium)
                        {
                            isFull = !isFull;
                        }

                        if (isFull)
                        {
                            shape.Width = SlideWidth + 2;
                        }
                        else
                        {
                            shape.Height = SlideHeight + 2;
                        }
                    }

                    // Icons are resized with ResizeIconShape and then centred vertically, which
                    // replaces the column top. With slideHeight 540 and an icon height of 60, Top
                    // becomes 240.
                    if (isIcon)
                    {
                        this.ResizeIconShape(shape, insertFactor);
                        shape.Top = (slideHeight - shape.Height) / 2;

                        // The alternative-text key marks the shape as an inserted library icon.
                        shape.SetAlternativeTextKeyValue("POWER_USER_SHAPE_ICON", "POWER_USER_SHAPE_ICON_STYLE_1");

                        // Recolouring happens only when the library item allows it under the
                        // canRecolorIcons flag. The user's default icon colour is then written to
                        // the line and the fill, each only if the shape has one.
                        if (puImage.CanRecolor(canRecolorIcons))
                        {
                            if (shape.HasLine())
                            {
                                shape.Line.ForeColor.SetColor(new PuColor(UserSettingsManagerPu.Instance.LibraryIconsDefaultInsertionColor.HexaColor));
                            }

                            if (shape.HasFill())
                            {
                                shape.Fill.ForeColor.SetColor(new PuColor(UserSettingsManagerPu.Instance.LibraryIconsDefaultInsertionColor.HexaColor));
                            }
                        }

                        shape.LockAspectRatio = MsoTriState.msoTrue;
                    }

                    // Select(false) adds this picture to the selection started by the earlier
                    // UnSelectShapes call.
                    shape.Select(false);

                    loopIndex++;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop. Pictures already inserted stay on the slide, and
                // the error is reported as a notification.
                NotificationManager.AddErrorNotification(ex, true);
            }
        }

        /// <summary>
        /// The target size comes from PuSize, built from a 60 by 60 box and the shape's current
        /// size. insertFactor then scales both results, so 2 doubles whatever PuSize returns. Width
        /// and height are written one after the other.
        /// </summary>
        internal void ResizeIconShape(Microsoft.Office.Interop.PowerPoint.Shape shape, float insertFactor)
        {
            var size = new PuSize(60, 60);
            size.SetPreviewSize(shape.Width, shape.Height);
            shape.Width = size.Width * insertFactor;
            shape.Height = size.Height * insertFactor;
        }

        /// <summary>
        /// Same computation for a whole ShapeRange; the range's combined width and height are what
        /// get resized.
        /// </summary>
        internal void ResizeIconShape(ShapeRange shape, float insertFactor)
        {
            var size = new PuSize(60, 60);
            size.SetPreviewSize(shape.Width, shape.Height);
            shape.Width = size.Width * insertFactor;
            shape.Height = size.Height * insertFactor;
        }

        /// <summary>
        /// Opens the insertion dialog for the given tool as an Office dialog; no shape is changed
        /// here.
        /// </summary>
        internal void ManageTools(InsertTool insertTool)
        {
            InsertToolsView context = new InsertToolsView(insertTool);
            DialogHelper.Instance.ShowAsOfficeDialog(context);
        }

        #endregion

        #region Tools

        #region Apply internal margins

        /// <summary>
        /// Toggles margins one shape at a time. A shape that has margins or ruler indentation loses
        /// them, and a text shape without them gets them. changed counts only shapes that received
        /// margins. The selection's ShapeRange is read again on each pass.
        /// </summary>
        internal void ToggleInternalMargins()
        {
            if (!this.HasShapeOrTextSelection(true))
            {
                return;
            }

            var changed = 0;

            for (var i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[i];

                if (!this.TryRemoveInternalMargins(shape))
                {
                    if (this.TryAddInternalMargins(shape))
                    {
                        changed++;
                    }
                }
            }

            FeatureUsageManager.Update("PPT.TEXT_AND_SHAPES.CHANGE", changed);
        }

        /// <summary>
        /// Removal applies only when HasInternalMargins is true. It clears the ruler indentation
        /// and sets all four TextFrame2 margins to 0.
        /// </summary>
        internal bool TryRemoveInternalMargins(Shape shape)
        {
            if (this.HasInternalMargins(shape))
            {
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
        /// Silent check used without notifications: true as soon as any selected shape has internal
        /// margins. False when there is no shape or text selection.
        /// </summary>
        internal bool HasInternalMargins()
        {
            if (!this.HasShapeOrTextSelection(false))
            {
                return false;
            }

            for (var i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[i];

                if (this.HasInternalMargins(shape))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A shape counts as having margins only if it has text and either ruler indentation or a
        /// value on all four margins, as Helper.HasValue judges. A shape with only some margins set
        /// counts as having none.
        /// </summary>
        internal bool HasInternalMargins(Shape shape)
        {
            if (!shape.HasText())
            {
                return false;
            }

            if (shape.HasRulerIndentation())
            {
                return true;
            }

            if (Helper.HasValue(shape.TextFrame2.MarginTop)
                && Helper.HasValue(shape.TextFrame2.MarginLeft)
                && Helper.HasValue(shape.TextFrame2.MarginRight)
                && Helper.HasValue(shape.TextFrame2.MarginBottom))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Needs text. The ruler indentation is cleared before the margin test, so it is removed
        /// even when the method then returns false. Margins set are 3 points top and bottom and 7
        /// points left and right.
        /// </summary>
        internal bool TryAddInternalMargins(Shape shape)
        {
            if (!shape.HasText())
            {
                return false;
            }

            shape.RemoveRulerIndentation();

            if (Helper.HasValue(shape.TextFrame2.MarginTop)
                && Helper.HasValue(shape.TextFrame2.MarginLeft)
                && Helper.HasValue(shape.TextFrame2.MarginRight)
                && Helper.HasValue(shape.TextFrame2.MarginBottom))
            {
                return false;
            }

            shape.TextFrame2.MarginBottom = 3;
            shape.TextFrame2.MarginTop = 3;
            shape.TextFrame2.MarginLeft = 7;
            shape.TextFrame2.MarginRight = 7;

            return true;
        }

        #endregion

        #region Pipette

        /// <summary>
        /// Records the format of exactly one ungrouped shape into CopyFormatInformation. More than
        /// one shape, or a group, posts a notification and records nothing. For a group the
        /// notification offers an ungroup action.
        /// </summary>
        internal void PipetteCopyFormat()
        {
            if (!this.HasShapeOrTextSelection(true))
            {
                return;
            }

            var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (shapeRange.Count > 1)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ONLY_ONE_SHAPE_MUST_BE_SELECTED, Translations.NOTIFICATION_TITLE_ONLY_ONE_SHAPE_MUST_BE_SELECTED));
                return;
            }

            var shape = shapeRange[1];

            if (shape.IsGroup())
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_UNGROUP_SHAPES_BEFORE_USING_THE_PIPETTE, Translations.NOTIFICATION_TITLE_PLEASE_UNGROUP_SHAPES_BEFORE_USING_THE_PIPETTE, NotificationType.Warning, new NotificationAction(ActionsPpt.UnGroupShape)));
                return;
            }

            // A fresh instance is created before any field is written. Fields this shape lacks,
            // such as a fill colour, then hold the new instance's values rather than those of an
            // earlier copy.
            CopyFormatInformation.SetNewInstance();

            // For charts, the shape size and the chart and plot area geometry are stored,
            // including the plot area's inside box.
            if (shape.IsChart())
            {
                CopyFormatInformation.Instance.IsChart.Value = true;
                CopyFormatInformation.Instance.GraphHeight.Value = shape.Height;
                CopyFormatInformation.Instance.GraphWidth.Value = shape.Width;
                CopyFormatInformation.Instance.ChartAreaTop.Value = shape.Chart.ChartArea.Top;
                CopyFormatInformation.Instance.ChartAreaLeft.Value = shape.Chart.ChartArea.Left;
                CopyFormatInformation.Instance.ChartAreaHeight.Value = shape.Chart.ChartArea.Height;
                CopyFormatInformation.Instance.ChartAreaWidth.Value = shape.Chart.ChartArea.Width;

                CopyFormatInformation.Instance.PlotAreaTop.Value = shape.Chart.PlotArea.Top;
                CopyFormatInformation.Instance.PlotAreaLeft.Value = shape.Chart.PlotArea.Left;
                CopyFormatInformation.Instance.PlotAreaHeight.Value = shape.Chart.PlotArea.Height;
                CopyFormatInformation.Instance.PlotAreaWidth.Value = shape.Chart.PlotArea.Width;

                CopyFormatInformation.Instance.PlotAreaInsideHeight.Value = shape.Chart.PlotArea.InsideHeight;
                CopyFormatInformation.Instance.PlotAreaInsideWidth.Value = shape.Chart.PlotArea.InsideWidth;
                CopyFormatInformation.Instance.PlotAreaInsideTop.Value = shape.Chart.PlotArea.InsideTop;
                CopyFormatInformation.Instance.PlotAreaInsideLeft.Value = shape.Chart.PlotArea.InsideLeft;
            }

            CopyFormatInformation.Instance.Name.Value = shape.Name;

            // Fill visibility is stored for every shape. Transparency and colour are stored only
            // when the shape has a fill, and the colour only when its RGB can be read.
            CopyFormatInformation.Instance.IsFillVisible.Value = shape.Fill.Visible;

            if (shape.HasFill())
            {
                CopyFormatInformation.Instance.FillTransparency.Value = shape.Fill.Transparency;
                if (shape.Fill.ForeColor.CanGetRgb())
                {
                    CopyFormatInformation.Instance.FillRgb.Value = new PuColor(shape.Fill.ForeColor.RGB);
                }
            }

            // Line visibility is always stored. Colour, weight, dash style and arrowheads are
            // stored only when the shape has a line, and the colour only if readable.
            CopyFormatInformation.Instance.IsLineVisible.Value = shape.Line.Visible;
            if (shape.HasLine())
            {

                if (shape.Line.ForeColor.CanGetRgb())
                {
                    CopyFormatInformation.Instance.LineRgb.Value = new PuColor(shape.Line.ForeColor.RGB);
                }

                CopyFormatInformation.Instance.LineWeight.Value = shape.Line.Weight;
                CopyFormatInformation.Instance.LineDashStyle.Value = shape.Line.DashStyle;
                CopyFormatInformation.Instance.BeginArrowheadStyle.Value = shape.Line.BeginArrowheadStyle;
                CopyFormatInformation.Instance.EndArrowheadStyle.Value = shape.Line.EndArrowheadStyle;
            }

            CopyFormatInformation.Instance.Type.Value = shape.AutoShapeType;
            CopyFormatInformation.Instance.Adjustments.Value = shape.Adjustments;

            CopyFormatInformation.Instance.Height.Value = shape.Height;
            CopyFormatInformation.Instance.Width.Value = shape.Width;
            CopyFormatInformation.Instance.Top.Value = shape.Top;
            CopyFormatInformation.Instance.Left.Value = shape.Left;

            // Font name, size, colour, bold, italic, underline and alignment come from the first
            // paragraph only.
            if (shape.HasTextFrame())
            {
                CopyFormatInformation.Instance.FontName.Value = shape.TextFrame.TextRange.Paragraphs(1).Font.Name;
                CopyFormatInformation.Instance.FontSize.Value = shape.TextFrame.TextRange.Paragraphs(1).Font.Size;

                if (shape.TextFrame.TextRange.Paragraphs(1).Font.Color.CanGetRgb())
                {
                    CopyFormatInformation.Instance.FontRgb.Value =
                        new PuColor(shape.TextFrame.TextRange.Paragraphs(1).Font.Color.RGB);
                }

                CopyFormatInformation.Instance.FontBold.Value = shape.TextFrame.TextRange.Paragraphs(1).Font.Bold;
                CopyFormatInformation.Instance.FontItalic.Value = shape.TextFrame.TextRange.Paragraphs(1).Font.Italic;

                CopyFormatInformation.Instance.FontUnderline.Value = shape.TextFrame.TextRange.Paragraphs(1).Font.Underline;

                // Margin
                CopyFormatInformation.Instance.MarginTop.Value = shape.TextFrame.MarginTop;
                CopyFormatInformation.Instance.MarginBottom.Value = shape.TextFrame.MarginBottom;
                CopyFormatInformation.Instance.MarginLeft.Value = shape.TextFrame.MarginLeft;
                CopyFormatInformation.Instance.MarginRight.Value = shape.TextFrame.MarginRight;

                CopyFormatInformation.Instance.VerticalAnchor.Value = shape.TextFrame.VerticalAnchor;
                CopyFormatInformation.Instance.HorizontalAnchor.Value = shape.TextFrame.HorizontalAnchor;

                CopyFormatInformation.Instance.Alignment.Value =
                    shape.TextFrame.TextRange.Paragraphs(1).ParagraphFormat.Alignment;
                
                // These Main values come from the ParagraphFormat of the whole text range. The
                // lists filled below keep the values for each indent level.
                CopyFormatInformation.Instance.MainLineRuleWithin.Value = shape.TextFrame.TextRange.ParagraphFormat.LineRuleWithin;
                CopyFormatInformation.Instance.MainSpaceWithin.Value = shape.TextFrame.TextRange.ParagraphFormat.SpaceWithin;
                CopyFormatInformation.Instance.MainLineRuleBefore.Value = shape.TextFrame.TextRange.ParagraphFormat.LineRuleBefore;
                CopyFormatInformation.Instance.MainSpaceBefore.Value = shape.TextFrame.TextRange.ParagraphFormat.SpaceBefore;
                CopyFormatInformation.Instance.MainLineRuleAfter.Value = shape.TextFrame.TextRange.ParagraphFormat.LineRuleAfter;
                CopyFormatInformation.Instance.MainSpaceAfter.Value = shape.TextFrame.TextRange.ParagraphFormat.SpaceAfter;

                // New lists are made on each copy. Every list receives one entry per distinct
                // indent level in the same order, so index k of each list describes the same
                // level.
                CopyFormatInformation.Instance.Indentation.Value = new List<int>();
                CopyFormatInformation.Instance.BulletType.Value = new List<PpBulletType>();
                CopyFormatInformation.Instance.BulletImage.Value = new List<string>();
                CopyFormatInformation.Instance.BulletRelativeSize.Value = new List<float>();
                CopyFormatInformation.Instance.BulletFontSize.Value = new List<float>();
                CopyFormatInformation.Instance.BulletFontName.Value = new List<string>();
                CopyFormatInformation.Instance.BulletCharacter.Value = new List<int>();
                CopyFormatInformation.Instance.BulletRgb.Value = new List<PuColor>();
                CopyFormatInformation.Instance.ParagraphLineRuleWithin.Value = new List<MsoTriState>();
                CopyFormatInformation.Instance.ParagraphSpaceWithin.Value = new List<float>();
                CopyFormatInformation.Instance.ParagraphLineRuleBefore.Value = new List<MsoTriState>();
                CopyFormatInformation.Instance.ParagraphSpaceBefore.Value = new List<float>();
                CopyFormatInformation.Instance.ParagraphLineRuleAfter.Value = new List<MsoTriState>();
                CopyFormatInformation.Instance.ParagraphSpaceAfter.Value = new List<float>();
                CopyFormatInformation.Instance.BulletUseTextColor.Value = new List<MsoTriState>();

                HashSet<int> indentLevels = new HashSet<int>();
                // Paragraphs(-1) returns every paragraph, so its Count is the number of
                // paragraphs. Only the first paragraph at each indent level is recorded. With
                // levels 1, 2, 1, 3, paragraphs 1, 2 and 4 are recorded, and the fourth paragraph
                // is skipped.
                for (int i = 1; i <= shape.TextFrame.TextRange.Paragraphs(-1).Count; i++)
                {
                    var paragraph = shape.TextFrame.TextRange.Paragraphs(i);
                    var paragraphFormat = paragraph.ParagraphFormat;

                    if (indentLevels.Contains(paragraph.IndentLevel))
                    {
                        continue;
                    }

                    indentLevels.Add(paragraph.IndentLevel);
                    CopyFormatInformation.Instance.Indentation.Value.Add(paragraph.IndentLevel);
                    CopyFormatInformation.Instance.BulletType.Value.Add(paragraphFormat.Bullet.Type);

                    // For picture bullets only a file path is recorded, built as
                    // custom_bullet_{level}.png in the application folder. Other bullet types get
                    // an empty string, which keeps the list aligned with the levels.
                    if (paragraphFormat.Bullet.Type == PpBulletType.ppBulletPicture)
                    {
                        CopyFormatInformation.Instance.BulletImage.Value.Add(Path.Combine(((IPuApplication)OfficeGlobals.Instance.PuOfficeApplication).FolderPath, string.Format("custom_bullet_{0}.png", paragraph.IndentLevel)));    
                    }
                    else
                    {
                        CopyFormatInformation.Instance.BulletImage.Value.Add(string.Empty);
                    }

                    CopyFormatInformation.Instance.BulletRelativeSize.Value.Add(paragraphFormat.Bullet.RelativeSize);
                    CopyFormatInformation.Instance.BulletFontSize.Value.Add(paragraphFormat.Bullet.Font.Size);
                    CopyFormatInformation.Instance.BulletFontName.Value.Add(paragraphFormat.Bullet.Font.Name);
                    CopyFormatInformation.Instance.BulletCharacter.Value.Add(paragraphFormat.Bullet.Character);
                    // BulletRgb gets a colour when it is readable, else an empty entry, so it
                    // lines up with the indent levels.
                    if (paragraphFormat.Bullet.Font.Color.CanGetRgb())
                    {
                        CopyFormatInformation.Instance.BulletRgb.Value
                            .Add(new PuColor(paragraphFormat.Bullet.Font.Color.RGB));
                    }
                    else
                    {
                        CopyFormatInformation.Instance.BulletRgb.Value.Add(null);
                    }

                    CopyFormatInformation.Instance.ParagraphLineRuleWithin.Value.Add(paragraphFormat.LineRuleWithin);
                    CopyFormatInformation.Instance.ParagraphSpaceWithin.Value.Add(paragraphFormat.SpaceWithin);
                    CopyFormatInformation.Instance.ParagraphLineRuleBefore.Value.Add(paragraphFormat.LineRuleBefore);
                    CopyFormatInformation.Instance.ParagraphSpaceBefore.Value.Add(paragraphFormat.SpaceBefore);
                    CopyFormatInformation.Instance.ParagraphLineRuleAfter.Value.Add(paragraphFormat.LineRuleAfter);
                    CopyFormatInformation.Instance.ParagraphSpaceAfter.Value.Add(paragraphFormat.SpaceAfter);
                    CopyFormatInformation.Instance.BulletUseTextColor.Value.Add(paragraphFormat.Bullet.UseTextColor);
                }
                // Number of distinct indent levels, which equals the length of each list filled
                // above.
                CopyFormatInformation.Instance.IndentLevels.Value = indentLevels.Count;

                // The text itself is stored only when the shape has text, even though the text
                // frame was read above.
                if (shape.HasText())
                {
                    CopyFormatInformation.Instance.Text.Value = shape.TextFrame.TextRange.Text;
                }
            }
        }

        /// <summary>
        /// Opens PipetteApplyFormatView as an Office dialog; this method itself changes no shape.
        /// </summary>
        internal void PipetteApplyFormat()
        {
            var context = new PipetteApplyFormatView();
            DialogHelper.Instance.ShowAsOfficeDialog(context);
        }

        #endregion

        #region Straighten Line

        /// <summary>
        /// Straightens each selected line by setting its smaller dimension to 0. A 100 by 3 line
        /// becomes horizontal, and a 3 by 100 line becomes vertical. Shapes that are not lines are
        /// counted in countNotValid.
        /// </summary>
        internal void StraightenLine()
        {
            if (!this.HasShapeSelection(true))
            {
                return;
            }

            var result = false;
            var countNotValid = 0;
            var countValid = 0;

            for (var i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[i];

                if (!shape.IsLine())
                {
                    countNotValid++;
                    continue;
                }

                // Lines whose width or height rounds to 0 are already straight and are skipped
                // without being counted. Convert.ToInt32 rounds half to even, so 0.4 and 0.5 both
                // give 0.
                if (Convert.ToInt32(shape.Width) == 0 || Convert.ToInt32(shape.Height) == 0)
                {
                    continue;
                }

                if (shape.Width < shape.Height)
                {
                    shape.Width = 0;
                }
                else
                {
                    shape.Height = 0;
                }

                result = true;
                countValid++;
            }

            // The warning appears only when some shapes were not lines and none was straightened.
            // Otherwise usage is recorded with the number straightened, which can be 0.
            if (countNotValid > 0 && !result)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ONLY_LINE_OR_ARROWS_CAN_BE_STRAIGHTENED, Translations.NOTIFICATION_TITLE_ONLY_LINE_OR_ARROWS_CAN_BE_STRAIGHTENED));
            }
            else
            {
                FeatureUsageManager.Update("PPT.STRAIGHTEN_LINE.APPLY", countValid);
            }
        }

        #endregion

        #region Mini slide

        /// <summary>
        /// Clears any shape or text selection, then opens the mini-slide dialog.
        /// </summary>
        internal void InsertMiniSlide()
        {
            this.UnSelectShapes();

            InsertSlidePicView context = new InsertSlidePicView();
            DialogHelper.Instance.ShowAsOfficeDialog(context);
        }

        /// <summary>
        /// Picks a free output path named after "Mini slide" with a .png extension, then exports to
        /// it.
        /// </summary>
        internal string DoExportMiniSlide(int slideIndex)
        {
            var path = ((ResourcesManager)Resource.Instance).GetAvailableOutputFilePath("Mini slide", ".png");
            return this.DoExportMiniSlide(slideIndex, path);
        }

        /// <summary>
        /// The export width is the slide width in points, truncated to an integer. The height keeps
        /// the slide's ratio: a 960 by 540 slide exports at 960 by 540 pixels. Any failure is
        /// logged and yields an empty string instead of a path.
        /// </summary>
        internal string DoExportMiniSlide(int slideIndex, string miniSlidePath)
        {
            try
            {
                var width = (int)ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideWidth;
                var height = Convert.ToInt32((width * this.SlideHeight) / this.SlideWidth);
                ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex].Export(miniSlidePath, "PNG", width, height);
                return miniSlidePath;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return string.Empty;
            }
        }

        #endregion

        #region Create summary

        /// <summary>
        /// Needs a slide selection and at least two slides in the presentation. A slide is inserted
        /// at the lowest selected index, using the layout of slide 2. All its shapes are removed,
        /// and it gets a title box plus a text box listing the titles of the selected slides, each
        /// linked to its slide.
        /// </summary>
        internal void CreateSummary()
        {
            if (!this.HasSlideSelection(true))
            {
                return;
            }

            if (ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count < 2)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_YOU_NEED_AT_LEAST_2_SLIDES_TO_CREATE_A_SUMMARY, Translations.NOTIFICATION_TITLE_YOU_NEED_AT_LEAST_2_SLIDES_TO_CREATE_A_SUMMARY));
                return;
            }

            var slideRangeSelection = ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange;
            // Starts from the slide count and takes the minimum over the selection, so selecting
            // slides 4 and 2 inserts the summary at index 2.
            var slideIndex = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;

            for (var i = 1; i <= slideRangeSelection.Count; i++)
            {
                var slide = slideRangeSelection[i];
                slideIndex = Math.Min(slideIndex, slide.SlideIndex);
            }

            ConstantsPpt.Instance.Application.ActivePresentation.Slides.AddSlide(slideIndex, ConstantsPpt.Instance.Application.ActivePresentation.Slides[2].CustomLayout);

            var newSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];
            // The inserted slide is emptied so only the two text boxes added next are on it.
            this.RemoveShapes(newSlide);

            // Margins are one fourteenth of the slide. On a 960 by 540 slide, the title box is at
            // 68.6, 38.6 and measures 822.9 by 77.1.
            var titleTextBox = this.AddTextBox(
                  newSlide
                , MsoTextOrientation.msoTextOrientationHorizontal
                , this.SlideWidth / 14
                , this.SlideHeight / 14
                , this.SlideWidth - 2 * this.SlideWidth / 14
                , this.SlideHeight - 12 * this.SlideHeight / 14
                );
            titleTextBox.TextFrame.TextRange.Text = Translations.SUMMARY;

            // On a 960 by 540 slide the summary box starts at top 38.6 + 115.7 = 154.3 and is
            // 822.9 by 347.1, leaving a band below it.
            var summaryTextBox = this.AddTextBox(
                      newSlide
                , MsoTextOrientation.msoTextOrientationHorizontal
                , this.SlideWidth / 14
                , this.SlideHeight / 14 + 3 * this.SlideHeight / 14
                , this.SlideWidth - 2 * this.SlideWidth / 14
                , this.SlideHeight - 5 * this.SlideHeight / 14
                );

            summaryTextBox.TextFrame.TextRange.Font.Size = 14;

            var indexList = new List<int>();
            for (var i = 1; i <= slideRangeSelection.Count; i++)
            {
                var slide = slideRangeSelection[i];
                indexList.Add(slide.SlideIndex);
            }
            // Sorted ascending, so indexList[0] is always the lowest selected slide not yet
            // handled.
            indexList.Sort();

            var titleList = new List<string>();
            /********** Construire le summary **********/
            for (var j = 0; j < slideRangeSelection.Count; j++)
            {
                for (var i = 1; i <= slideRangeSelection.Count; i++)
                {
                    var slide = slideRangeSelection[i];

                    if (slide.SlideIndex != indexList[0])
                    {
                        // Title not found so continue looking.
                        continue;
                    }

                    if (slide.Shapes.HasTitle != MsoTriState.msoTrue)
                    {
                        indexList.Remove(slide.SlideIndex);
                        break;
                    }

                    var slideTitle = slide.Shapes.Title.TextFrame.TextRange.Text;

                    if (string.IsNullOrEmpty(slideTitle))
                    {
                        // An empty title becomes the translated "slide X has no title" text, so
                        // every titled slide still produces one line.
                        slideTitle = string.Format(Translations.SLIDE_X_HAS_NO_TITLE, slide.SlideIndex.ToString(CultureInfo.InvariantCulture));
                    }

                    if (titleList.Contains(slideTitle))
                    {
                        // A title already in the list gets the slide number appended, so two
                        // slides titled "Results" give distinct lines.
                        slideTitle = slideTitle + string.Format(Translations.SLIDE_X_LOWER, slide.SlideIndex.ToString(CultureInfo.InvariantCulture));
                    }

                    summaryTextBox.TextFrame.TextRange.Text += slideTitle + Environment.NewLine;
                    titleList.Add(slideTitle);
                    indexList.Remove(slide.SlideIndex);

                    break;
                }
            }

            /********** Créer les liens **********/

            // Only titled slides have a line, so only their indexes are listed for the links.
            indexList = new List<int>();
            // Rebuilt and re-sorted so the second pass visits titled slides in the same order
            // their lines were written.
            for (var i = 1; i <= slideRangeSelection.Count; i++)
            {
                var slide = slideRangeSelection[i];
                if (slide.Shapes.HasTitle == MsoTriState.msoTrue)
                {
                    indexList.Add(slide.SlideIndex);
                }
            }
            indexList.Sort();

            var nbTitle = indexList.Count;

            // Line breaks are normalised to \n before splitting. RemoveEmptyEntries drops the
            // empty piece after the trailing newline, so entry k is the line of the k-th titled
            // slide.
            var summaryText = summaryTextBox.TextFrame.TextRange.Text.Replace("\r\n", "\n").Replace("\r", "\n");
            var summaryTitleList = summaryText.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);

            for (var j = 0; j < slideRangeSelection.Count; j++)
            {
                for (var i = 1; i <= slideRangeSelection.Count; i++)
                {
                    var slide = slideRangeSelection[i];

                    if (indexList.Count <= 0)
                    {
                        continue;
                    }

                    if (slide.SlideIndex != indexList[0] || slide.Shapes.HasTitle != MsoTriState.msoTrue)
                    {
                        continue;
                    }

                    // nbTitle - indexList.Count is the number of titled slides already linked,
                    // which is the position of their line. Find is not case sensitive and returns
                    // the first match.
                    var titre = summaryTitleList[nbTitle - indexList.Count];
                    // Searches from the start of the box with match case and whole words both off,
                    // so the first occurrence of the line's text gets the link.
                    var matchingTextRange = summaryTextBox.TextFrame.TextRange.Find(titre, 0, MsoTriState.msoFalse, MsoTriState.msoFalse);
                    var actionSetting = matchingTextRange.ActionSettings[PpMouseActivation.ppMouseClick];
                    // Builds the sub-address as slide ID, slide index and title separated by
                    // commas, the form PowerPoint uses for a link to a slide in the same
                    // presentation.
                    actionSetting.Hyperlink.SubAddress = string.Format("{0},{1},{2}", slide.SlideID, slide.SlideIndex, titre);
                    indexList.Remove(slide.SlideIndex);
                    break;
                }
            }
        }

        /// <summary>
        /// Deletes from the last shape to the first, so removing a shape never shifts the index of
        /// one not yet visited. For three shapes the order is 3, 2, 1.
        /// </summary>
        private void RemoveShapes(Slide slide)
        {
            for (var i = slide.Shapes.Count; i > 0; i--)
            {
                var shape = slide.Shapes[i];
                shape.PuDelete();
            }
        }

        #endregion

        #region Lock Aspect Ratio

        /// <summary>
        /// Toggle across the selection: if any shape is unlocked, all are locked; if every shape is
        /// already locked, all are unlocked. A mixed selection therefore always ends fully locked.
        /// </summary>
        internal void LockAspectRatio()
        {
            if (!this.HasShapeOrTextSelection(true))
            {
                return;
            }

            var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            var allLocked = true;

            //Check if there is an unlocked shape
            for (var i = 1; i <= shapeRange.Count; i++)
            {
                var shape = shapeRange[i];

                if (shape.LockAspectRatio == MsoTriState.msoFalse)
                {
                    allLocked = false;
                    break;
                }
            }

            for (var i = 1; i <= shapeRange.Count; i++)
            {
                var shape = shapeRange[i];
                shape.LockAspectRatio = allLocked ? MsoTriState.msoFalse : MsoTriState.msoTrue;
            }
        }

        #endregion

        #endregion

        #region Selection

        /// <summary>
        /// Returns the index of the first item of ActiveSlideRange. It returns 1 when that range is
        /// null or when reading it throws; the exception is logged.
        /// </summary>
        internal int ActiveSlideIndex
        {
            get
            {
                try
                {
                    if (this.ActiveSlideRange == null)
                    {
                        // No slide selected
                        // We suppose that the user is in normal view
                        return 1;
                    }

                    // Active slide index
                    return this.ActiveSlideRange[1].SlideIndex;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    return 1;
                }
            }
        }

        /// <summary>
        /// Runs both checks silently and, on failure, posts one combined notification rather than
        /// separate shape and text messages.
        /// </summary>
        internal bool HasShapeOrTextSelection(bool notify)
        {
            var result = this.HasShapeSelection(false) || this.HasTextSelection(false);

            if (result == false)
            {
                if (notify)
                {
                    var notificationText = Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION;
                    var notificationTitle = Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION;
                    NotificationManager.AddNotification(new Notification(notificationText, notificationTitle));
                }
            }

            return result;
        }

        /// <summary>
        /// HasSelection may post its own "needs a selection" notification first. A selection of
        /// another kind posts the shape-specific one. Exceptions give false without notifying.
        /// </summary>
        internal bool HasShapeSelection(bool notify)
        {
            if (!this.HasSelection(notify))
            {
                return false;
            }

            try
            {
                if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionShapes)
                {
                    return true;
                }

                if (notify)
                {
                    var notificationText = Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_SELECTION;
                    var notificationTitle = Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SHAPE_SELECTION;
                    NotificationManager.AddNotification(new Notification(notificationText, notificationTitle));
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Only the first selected shape is tested for pictures. The same notification is used when
        /// there is no shape selection and when that shape has no picture.
        /// </summary>
        internal bool HasImageSelection(bool notify)
        {
            try
            {
                var notification =
                    new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_AN_IMAGE_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_AN_IMAGE_SELECTION);

                if (!this.HasShapeSelection(false))
                {
                    if (notify)
                    {
                        NotificationManager.AddNotification(notification);
                    }

                    return false;
                }

                var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[1];

                if (shape.HasPictures())
                {
                    return true;
                }

                if (notify)
                {
                    NotificationManager.AddNotification(notification);
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True when slides are selected or layouts are selected in master view. Both failure
        /// paths, including an exception, post the same notification when notify is set.
        /// </summary>
        internal bool HasSlideOrLayoutSelection(bool notify)
        {
            var notification = new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SLIDE_OR_A_LAYOUT_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SLIDE_OR_A_LAYOUT_SELECTION);

            try
            {
                if (this.HasSlideSelection(false) || this.HasLayoutSelection(false))
                {
                    return true;
                }

                if (notify)
                {
                    NotificationManager.AddNotification(notification);
                }

                return false;
            }
            catch (Exception)
            {
                if (notify)
                {
                    NotificationManager.AddNotification(notification);
                }

                return false;
            }
        }

        /// <summary>
        /// Layouts count as selected only in the master thumbnails view. Other views return false
        /// without a notification; only an exception notifies.
        /// </summary>
        internal bool HasLayoutSelection(bool notify)
        {
            try
            {
                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewMasterThumbnails)
                {
                    return this.ActiveSlideRange.Count > 0;
                }

                return false;
            }
            catch (Exception)
            {
                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_LAYOUT_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_LAYOUT_SELECTION));
                }

                return false;
            }
        }

        /// <summary>
        /// Reading SlideRange can throw when no slides are selected. That exception is the only
        /// path that notifies; a count of 0 returns false silently.
        /// </summary>
        internal bool HasSlideSelection(bool notify)
        {
            try
            {
                return ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange.Count > 0;
            }
            catch (Exception)
            {
                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SLIDE_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SLIDE_SELECTION));
                }

                return false;
            }
        }

        internal bool HasTextSelection(bool notify)
        {
            if (!this.HasSelection(notify))
            {
                return false;
            }

            try
            {
                if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionText)
                {
                    return true;
                }

                if (notify)
                {
                    var notificationText = Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_TEXT_SELECTION;
                    var notificationTitle = Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_TEXT_SELECTION;
                    NotificationManager.AddNotification(new Notification(notificationText, notificationTitle));
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True only outside the notes view, when the first selected shape is a placeholder and the
        /// range's placeholder type is a centre, normal or vertical title. Any exception, such as
        /// no shape selection, gives false.
        /// </summary>
        internal bool HasTitle()
        {
            try
            {
                if (PresentationManager.Instance.IsInSlideNotes())
                {
                    return false;
                }

                var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
                return shapeRange[1].Type == MsoShapeType.msoPlaceholder
                       && (shapeRange.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderCenterTitle
                        || shapeRange.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderTitle
                        || shapeRange.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderVerticalTitle);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Any selection type other than none counts, including slides. Reading the selection when
        /// no window is active is caught and returns false without notifying.
        /// </summary>
        private bool HasSelection(bool notify)
        {
            try
            {
                if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type != PpSelectionType.ppSelectionNone)
                {
                    return true;
                }

                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SELECTION));
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Dynamic shapes

        /// <summary>
        /// Extracts an embedded presentation to a file, opens it and saves it under the same name.
        /// It searches its slides in order for the first shape whose contextual tag equals
        /// shapeTag. That shape is copied through the clipboard onto the active slide and centred.
        /// Returns false with an error notification when no tagged shape exists. Exceptions are not
        /// caught here and pass to the caller after cleanup.
        /// </summary>
        public bool InsertDynamicShape(string shapeTag)
        {
            Presentation presentation = null;

            try
            {
                // Get copy of ressource pptx
                var fileName = EmbeddedResource.Instance.UnStreamPowerPointFile(null, @"BellaLio.Private.DynamicShapes.DynamicShapes.pptx");

                // Open pptx
                presentation = PresentationManager.Instance.Open(fileName, false, false, false);

                PuPresentationManager.Instance.SaveAs(presentation, fileName, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTriStateMixed);

                Shape selectedShape = null;

                // Find shape
                foreach (Slide slide in presentation.Slides)
                {
                    selectedShape = ShapeManager.Instance.GetShape(slide.Shapes, "POWER_USER_CONTEXTUAL_SHAPES_TAG", shapeTag);

                    if (selectedShape != null)
                    {
                        LogHelper.Information("The dynamic shape has been found");
                        break;
                    }
                }

                if (selectedShape == null)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_DYNAMIC_SHAPE_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, Translations.NOTIFICATION_TITLE_THE_DYNAMIC_SHAPE_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, NotificationType.Error));
                    return false;
                }

                // Copy shape 
                selectedShape.Copy();

                // Paste shape
                ConstantsPpt.Instance.ActiveSlide.Shapes.Paste();
                // Selects the last item of the Shapes collection, the topmost in z-order, which is
                // where the pasted shape lands. Centring acts on the current selection, so this
                // must come first.
                ConstantsPpt.Instance.ActiveSlide.Shapes[ConstantsPpt.Instance.ActiveSlide.Shapes.Count].Select(true);

                // Center the shape on screen
                ShapeManager.Instance.CenterSelectedShape();

                return true;
            }
            finally
            {
                // Close pptx
                PuPresentationManager.Instance.Close(presentation, true);
                ((IPuApplication)OfficeGlobals.Instance.PuOfficeApplication).AfterTempFolderUsed();
            }
        }

        #endregion

        #region Animations

        /// <summary>
        /// A slide has animations when its main timeline sequence holds at least one effect. Read
        /// errors are logged and treated as none.
        /// </summary>
        internal bool HasSlideAnimations(Slide slide)
        {
            try
            {
                return slide.TimeLine.MainSequence.Count > 0;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        #endregion

        #region Transitions

        /// <summary>
        /// Any entry effect other than none counts as a transition; exceptions are logged and give
        /// false.
        /// </summary>
        internal bool HasSlideTransitions(Slide slide)
        {
            try
            {
                return slide.SlideShowTransition.EntryEffect != PpEntryEffect.ppEffectNone;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        #endregion

        #region Footers

        /// <summary>
        /// Apart from a null check on the slide's HeadersFooters, the result depends on
        /// presentation-wide settings. It is true when the handout master's date/time and header
        /// are both not false. Otherwise it is false only when printing is pure black-and-white
        /// three-slide handouts with frame slides on; all other print settings return true.
        /// </summary>
        internal bool HasSlideFooters(Slide slide)
        {
            try
            {
                if (slide.HeadersFooters != null
                    && ConstantsPpt.Instance.Application.ActivePresentation.HandoutMaster.HeadersFooters.DateAndTime.Visible != MsoTriState.msoFalse
                    && ConstantsPpt.Instance.Application.ActivePresentation.HandoutMaster.HeadersFooters.Header.Visible != MsoTriState.msoFalse)
                {
                    return true;
                }

                if (!(ConstantsPpt.Instance.Application.ActivePresentation.PrintOptions.PrintColorType == PpPrintColorType.ppPrintPureBlackAndWhite
                    && ConstantsPpt.Instance.Application.ActivePresentation.PrintOptions.OutputType == PpPrintOutputType.ppPrintOutputThreeSlideHandouts)
                    || ConstantsPpt.Instance.Application.ActivePresentation.PrintOptions.FrameSlides != MsoTriState.msoTrue)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        #endregion

        #region Notes

        /// <summary>
        /// Reads the second placeholder of the notes page as the notes body. A missing placeholder
        /// or any other exception counts as no notes.
        /// </summary>
        internal bool HasSlideNotes(Slide slide)
        {
            try
            {
                return !string.IsNullOrEmpty(slide.NotesPage.Shapes.Placeholders[2].TextFrame.TextRange.Text);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Clears the notes text only when there is some, and returns whether anything was cleared;
        /// errors are logged and give false.
        /// </summary>
        internal bool RemoveSlideNotes(Slide slide)
        {
            try
            {
                if (this.HasSlideNotes(slide))
                {
                    slide.NotesPage.Shapes.Placeholders[2].TextFrame.TextRange.Text = string.Empty;
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        #endregion

        #region Selection

        /// <summary>
        /// Clears all text in every selected shape that has text. With a text selection, ShapeRange
        /// is the containing shape, so its whole text is cleared, not just the selected part. The
        /// confirmation appears only when something was cleared.
        /// </summary>
        public void RemoveContentFromSelectedShapes()
        {
            if (!this.HasShapeOrTextSelection(true))
            {
                return;
            }

            var hasChanged = false;

            foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    shape.TextFrame.TextRange.Text = string.Empty;
                    hasChanged = true;
                }
            }

            if (hasChanged)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ALL_TEXT_HAVE_BEEN_REMOVED_FROM_THE_SELECTED_SHAPES, Translations.NOTIFICATION_TITLE_ALL_TEXT_HAVE_BEEN_REMOVED_FROM_THE_SELECTED_SHAPES, NotificationType.OK));
            }
        }

        #endregion

        #region Pictures

        public void OptimizePicturesSize()
        {
            try
            {
                if (!this.HasImageSelection(true))
                {
                    return;
                }

                // Runs PowerPoint's built-in compress pictures command on the current selection
                // once an image selection is confirmed; errors are logged only.
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PicturesCompress");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        #endregion

        #region Slide

        /// <summary>
        /// Walks the shapes from last to first and returns the text of the first title placeholder
        /// with text found. With several titles, the one highest in z-order wins. Returns an empty
        /// string when there is none or on error.
        /// </summary>
        public string GetSlideTitle(Slide slide)
        {
            try
            {
                for (var i = slide.Shapes.Count; i >= 1; i--)
                {
                    var shape = slide.Shapes[i];

                    if (!shape.IsPlaceholder())
                    {
                        continue;
                    }

                    if (!shape.PlaceholderFormat.IsTitle())
                    {
                        continue;
                    }

                    if (!shape.HasText())
                    {
                        continue;
                    }

                    return shape.TextFrame.TextRange.Text;
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return string.Empty;
            }
        }

        #endregion

        #region Group

        /// <summary>
        /// With more than one selected shape, out is null and the result false. With one shape, out
        /// is that shape and the result says whether it is a group.
        /// </summary>
        internal bool HasOneGroupShape(out Shape shape)
        {
            var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (shapeRange.Count > 1)
            {
                shape = null;
                return false;
            }

            shape = shapeRange[1];

            return shape.IsGroup();
        }

        #endregion

        #region Extensions

        /// <summary>
        /// Tests each side against the slide, adjusted by GetRotateDelta. With a delta of 0, a
        /// shape at Left -200 and width 100 has its right edge at -100 and is fully off on the
        /// left.
        /// </summary>
        public bool IsFullyOffSlide(Shape shape)
        {
            if (shape.Left - shape.GetRotateDelta() + shape.Width < 0)
            {
                return true;
            }

            if (shape.Top + shape.GetRotateDelta() + shape.Height < 0)
            {
                return true;
            }

            if (shape.Left + shape.GetRotateDelta() > this.SlideWidth)
            {
                return true;
            }

            if (shape.Top - shape.GetRotateDelta() > this.SlideHeight)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when any edge, adjusted by GetRotateDelta, crosses a slide border. With a delta of
        /// 0, Left 900 and width 100 on a 960-point slide reaches 1000 and is partially off.
        /// </summary>
        public bool IsPartiallyOffSlide(Shape shape)
        {
            if (shape.Left + shape.GetRotateDelta() < 0)
            {
                return true;
            }

            if (shape.Top - shape.GetRotateDelta() < 0)
            {
                return true;
            }

            if (shape.Left + shape.Width - shape.GetRotateDelta() > this.SlideWidth)
            {
                return true;
            }

            if (shape.Top + shape.Height + shape.GetRotateDelta() > this.SlideHeight)
            {
                return true;
            }

            return false;
        }
        
        #endregion

        #region "Sticky notes"

        /// <summary>
        /// Adds a borderless rectangle set up as a sticky note, then selects it alone. Text starts
        /// empty, left aligned, top anchored, without bullets and wrapped, and shrinks to fit the
        /// shape. Fill and font colours and the position come from GetStickyNotesSettings. The two
        /// tags mark it as a sticky note.
        /// </summary>
        internal void InsertStickyNotes()
        {
            LogHelper.Information("Inserting sticky notes");

            var activeSlide = ConstantsPpt.Instance.ActiveSlide;

            var stickyNotesSettings = GetStickyNotesSettings(activeSlide);

            var stickyNote = this.AddShape(
                activeSlide,
                MsoAutoShapeType.msoShapeRectangle,
                stickyNotesSettings.Left,
                stickyNotesSettings.Top,
                stickyNotesSettings.Width,
                stickyNotesSettings.Height);

            stickyNote.Line.Visible = MsoTriState.msoFalse;
            stickyNote.TextFrame.TextRange.Text = string.Empty;
            stickyNote.TextFrame.TextRange.Font.Size = stickyNotesSettings.FontSize;
            stickyNote.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
            stickyNote.TextFrame2.VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;
            stickyNote.Fill.ForeColor.SetColor(stickyNotesSettings.FillColor);
            stickyNote.TextFrame.TextRange.Font.Color.SetColor(stickyNotesSettings.FontColor);
            stickyNote.TextFrame.TextRange.ParagraphFormat.Bullet.Type = PpBulletType.ppBulletNone;
            stickyNote.TextFrame.WordWrap = MsoTriState.msoTrue;
            stickyNote.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
            stickyNote.Fill.Solid();
            stickyNote.Tags.Add("POWER_USER_STICKY_NOTES", "POWER_USER_STICKY_NOTES");
            stickyNote.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_STICKY_NOTES");
            stickyNote.Select(true);

            FeatureUsageManager.Update("PPT.STICKY_NOTES.INSERT", 1);
        }

        /// <summary>
        /// Scans shapes from last to first and copies the first sticky note found, the topmost. The
        /// new note takes its width, height, colours and font size and sits 5 points below it: Top
        /// 100 and height 80 give 185. With no sticky note, the values of a new StickyNotesSettings
        /// are used.
        /// </summary>
        private static StickyNotesSettings GetStickyNotesSettings(Slide activeSlide)
        {
            var notesSettings = new StickyNotesSettings();

            var i = activeSlide.Shapes.Count;

            while (i >= 1)
            {
                var shape = activeSlide.Shapes[i];

                if (!shape.IsStickyNotes())
                {
                    i--;
                    continue;
                }

                notesSettings.Top = shape.Top + shape.Height + 5;
                notesSettings.Left = shape.Left;
                notesSettings.Width = shape.Width;
                notesSettings.Height = shape.Height;
                notesSettings.FillColor = new PuColor(shape.Fill.ForeColor.RGB);
                notesSettings.FontColor = new PuColor(shape.TextFrame.TextRange.Font.Color.RGB);
                notesSettings.FontSize = shape.TextFrame.TextRange.Font.Size;

                break;
            }

            return notesSettings;
        }

        #endregion

        /// <summary>
        /// Returns the first section whose range reaches the slide, that is, where first slide +
        /// slide count &gt; slide index. With section 1 at slide 1 holding 3 slides and section 2
        /// at slide 4 holding 4, slide 5 skips section 1 (4 &lt;= 5) and gets section 2. Returns an
        /// empty string when no section matches.
        /// </summary>
        public string GetSectionName(Presentation presentation, Slide slide)
        {
            for (var i = 1; i <= presentation.SectionProperties.Count; i++)
            {
                var firstSlide = presentation.SectionProperties.FirstSlide(i);
                var slidesCount = presentation.SectionProperties.SlidesCount(i);

                if (firstSlide + slidesCount <= slide.SlideIndex)
                {
                    continue;
                }

                var sectionName = presentation.SectionProperties.Name(i);

                return sectionName;
            }

            return string.Empty;
        }

        /// <summary>
        /// A shape that is not a group comes back alone in a one-item list. A group is ungrouped
        /// and its parts are returned through GetShapes.
        /// </summary>
        public override List<OfficeShape> UnGroupShape(OfficeShape shape)
        {
            if (!shape.IsGroup())
            {
                return new List<OfficeShape> { shape };
            }

            var range = shape.UnGroup() as ShapeRange;

            return this.GetShapes(range);
        }

        /// <summary>
        /// Ungroups the selection only when its ShapeRange type is msoGroup. Any other shape
        /// selection returns an empty list without a notification.
        /// </summary>
        public List<OfficeShape> UnGroupShape()
        {
            if (!this.HasShapeSelection(true))
            {
                return new List<OfficeShape>();
            }

            var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (shapeRange.Type == MsoShapeType.msoGroup)
            {
                var result = shapeRange.Ungroup();
                return this.GetShapes(result);
            }

            return new List<OfficeShape>();
        }

        /// <summary>
        /// Clears shape or text selections only; a selection of slides is left as it is, as is an
        /// empty selection.
        /// </summary>
        public override void UnSelectShapes()
        {
            if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionNone)
            {
                return;
            }

            if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionSlides)
            {
                return;
            }

            ConstantsPpt.Instance.Application.ActiveWindow.Selection.Unselect();
        }

        /// <summary>
        /// Nudges the shape by one point. Up lowers Top because slide coordinates grow downwards. A
        /// value outside the four directions throws InvalidEnumArgumentException.
        /// </summary>
        public void MoveShape(Shape shape, Direction direction)
        {
            switch (direction)
            {
                case Direction.Left:
                    shape.Left = shape.Left - 1;
                    break;
                case Direction.Right:
                    shape.Left = shape.Left + 1;
                    break;
                case Direction.Up:
                    shape.Top = shape.Top - 1;
                    break;
                case Direction.Down:
                    shape.Top = shape.Top + 1;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Finds the main shape's position by Id and returns the shape after it. When it is last,
        /// the one before it is returned; with 4 shapes, position 2 gives 3 and position 4 also
        /// gives 3. A slide with one shape returns the main shape. If the Id is not found, position
        /// 0 gives shape 1.
        /// </summary>
        public Shape GetNextShape(Shape mainShape)
        {
            int nextIndex = 0;
            var slide = (Slide)mainShape.Parent;

            if (slide.Shapes.Count == 1)
            {
                return mainShape;
            }

            for (int index = 1; index <= slide.Shapes.Count; index++)
            {
                var current = slide.Shapes[index];

                if (current.Id != mainShape.Id)
                {
                    continue;
                }

                nextIndex = index;
            }

            if (nextIndex == slide.Shapes.Count)
            {
                var selectedShape = slide.Shapes[slide.Shapes.Count - 1];
                return selectedShape;
            }
            else
            {
                var selectedShape = slide.Shapes[nextIndex + 1];
                return selectedShape;
            }
        }

        /// <summary>
        /// SplitVertical is the percentage of the window height taken by the slide pane in normal
        /// view. When notes exist and that share is above 90, it is set to 80, leaving a fifth of
        /// the window for the notes.
        /// </summary>
        public void DisplaySlideNotes(Slide slide)
        {
            if (!this.HasSlideNotes(slide))
            {
                return;
            }

            if (ConstantsPpt.Instance.Application.ActiveWindow.SplitVertical <= 90)
            {
                return;
            }

            ConstantsPpt.Instance.Application.ActiveWindow.SplitVertical = 80;
        }

        public void SelectAndDisplayShape(Shape shape)
        {
            try
            {
                // Scrolls so the shape plus 20 points of width and height is visible. A scrolling
                // failure is logged and the shape is still selected.
                ConstantsPpt.Instance.Application.ActiveWindow.ScrollIntoView(shape.Left, shape.Top, shape.Width + 20, shape.Height + 20, MsoTriState.msoTrue);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }

            shape.Select(true);
        }

        #region Link shapes to Excel file

        /// <summary>
        /// Links the selected text to one Excel cell. The user picks the cell in the first Excel
        /// instance found, and the link is registered with an R1C1 source such as
        /// Book.xlsx!Sheet1!R2C3. On success the source is rewritten with the link id in place of
        /// the address. The cell's displayed text is written into the selection, and the
        /// presentation is activated again.
        /// </summary>
        public void AddTextLink()
        {
            if (!this.HasTextSelection(true))
            {
                return;
            }

            var textRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange;

            Excel.Application excelApplication;
            Excel.Application inputApplication;

            excelApplication = PuWorkbookManager.Instance.GetFirstExcelApplication(out inputApplication);

            if (excelApplication == null)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THERE_IS_CURRENTLY_NO_OPENED_WORKBOOK, Translations.NOTIFICATION_TITLE_THERE_IS_CURRENTLY_NO_OPENED_WORKBOOK));
                return;
            }

            PuWorkbookManager.Instance.Activate(excelApplication.ActiveWorkbook);

            // An InputBox of type 8 returns a Range. Cancelling returns a non-range value, which
            // the as cast turns into null and the check below reports.
            var excelRange = inputApplication.InputBox(Translations.SELECT_RANGE_TEXT_SELECT_THE_CELL_THAT_CONTAINS_THE_VALUE_TO_LINK_IN_YOUR_POWERPOINT_TEXT,
                Translations.SELECT_RANGE_TITLE_SELECT_THE_CELL_THAT_CONTAINS_THE_VALUE_TO_LINK_IN_YOUR_POWERPOINT_TEXT,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                8) as Excel.Range;

            if (excelRange == null || excelRange.Rows.Count != 1 || excelRange.Columns.Count != 1)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_SELECT_A_SINGLE_CELL_IN_EXCEL, Translations.NOTIFICATION_TITLE_PLEASE_SELECT_A_SINGLE_CELL_IN_EXCEL));
                return;
            }

            var excelWorksheet = excelRange.Parent as Excel.Worksheet;

            if (excelWorksheet == null) { return; }

            var excelWorkbook = excelWorksheet.Parent as Excel.Workbook;

            if (excelWorkbook == null) { return; }

            var excelFilePath = excelWorkbook.FullName;
            var excelSlideLink = this.CreateExcelPptLinker(
                LinkShapeType.ExcelLinkedTextObject,
                excelFilePath + @"!" + excelWorksheet.Name + @"!" + excelRange.Address[Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlR1C1, Type.Missing, Type.Missing]);
            var linkResult = PuWorkbookManager.Instance.TryLinkExcelRange(excelSlideLink);

            if (linkResult != ExcelPptLinkResultType.ProperlyLinked)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT, Translations.NOTIFICATION_TITLE_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT));
                return;
            }

            excelSlideLink.SourceFullName = excelFilePath + @"!" + excelWorksheet.Name + @"!" + excelSlideLink.Id;
            var a1Address = excelRange.Address[Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing];
            // Range.Text gives the cell's displayed, formatted text, so a number shows as it
            // appears in Excel.
            var text = (string)((Excel.Worksheet)excelApplication.Sheets[excelWorksheet.Name]).Range[a1Address].Text;
            this.DoUpdateTextLink(textRange, text, excelFilePath, a1Address, excelSlideLink);
            PuPresentationManager.Instance.Activate(ConstantsPpt.Instance.ActivePresentation);
        }

        /// <summary>
        /// Writes the cell text, or the A1 address when the text is empty. It then sets a click
        /// hyperlink whose address is the workbook and whose sub-address is the cell. The
        /// serialized linker is kept in the ScreenTip. Finally the colour of the preceding run is
        /// copied when there is one.
        /// </summary>
        internal void DoUpdateTextLink(TextRange textRange, string text, string excelFilePath, string address, ExcelPptLinker excelPptLinker)
        {
            if (!string.IsNullOrEmpty(text))
            {
                textRange.Text = text;
            }
            else
            {
                textRange.Text = address;
            }

            // For presentation opening
            textRange.ActionSettings[PpMouseActivation.ppMouseClick].Action = PpActionType.ppActionHyperlink;
            textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.Address = excelFilePath;
            textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = address;
            textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.ScreenTip = excelPptLinker.Serialize();

            var previousTextRange = this.GetPreviousTextRange(textRange);

            if (previousTextRange != null)
            {
                textRange.Font.Color.RGB = previousTextRange.Font.Color.RGB;
            }
        }

        /// <summary>
        /// Climbs from the text range to its text frame and shape; returns null if either is not of
        /// the expected type.
        /// </summary>
        private TextRange GetPreviousTextRange(TextRange textRange)
        {
            var textFrame = textRange.Parent as TextFrame;
            var shape = textFrame?.Parent as Shape;

            if (shape == null)
            {
                return null;
            }

            // Runs are numbered from 1, and a match on run 1 has no previous run.
            for (var i = 1; i <= shape.TextFrame.TextRange.Runs().Count; i++)
            {
                var currentTextRange = shape.TextFrame.TextRange.Runs(i);

                if (currentTextRange.Start == textRange.Start)
                {
                    return i > 1 ? shape.TextFrame.TextRange.Runs(i - 1) : null;
                }
            }

            return null;
        }

        internal ExcelPptLinker CreateExcelPptLinker(LinkShapeType linkShapeType, string sourceFullName)
        {
            // The id is "POWER_USER_LINK_" followed by a new GUID with hyphens turned into
            // underscores, so it holds only letters, digits and underscores.
            var id = "POWER_USER_LINK_" + Helper.GetNewGuid().Replace("-", "_");
            return new ExcelPptLinker(id, sourceFullName, linkShapeType);
        }

        #endregion
        
        /// <summary>
        /// Lowercases the text, then uppercases each regex match. The matches are a letter at the
        /// very start, and the character after ., ? or ! plus whitespace. "HELLO. world? yes"
        /// becomes "Hello. World? Yes". Without Multiline, ^ matches only the start of the whole
        /// text, so a paragraph not preceded by punctuation stays lowercase. A non-empty text
        /// selection is changed alone and returns without usage tracking; otherwise each text shape
        /// is rewritten and counted.
        /// </summary>
        public void ChangeCaseSentenceCase()
        {
            if (!this.HasShapeOrTextSelection(true))
            {
                return;
            }

            var r = new Regex(@"(^[a-z])|[?!.]\s+(.)", RegexOptions.ExplicitCapture);

            // Apply for selected text
            if (this.HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                var currentString = ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text.ToLower();
                var sentenceCaseString = r.Replace(currentString, s => s.Value.ToUpper());
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text = sentenceCaseString;
                return;
            }

            // Apply for shapes
            var numbershapes = 0;

            foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (!shape.HasText())
                {
                    continue;
                }

                var currentString = shape.TextFrame.TextRange.Text.ToLower();
                var sentenceCaseString = r.Replace(currentString, s => s.Value.ToUpper());
                shape.TextFrame.TextRange.Text = sentenceCaseString;
                numbershapes++;
            }

            FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", numbershapes);
        }

        /// <summary>
        /// Same selection rule as the other case commands: selected text only when it is non-empty,
        /// otherwise every text shape, counted for usage. ToLower uses the current culture.
        /// </summary>
        public void ChangeCaseLowerCase()
        {
            if (!this.HasShapeOrTextSelection(true))
            {
                return;
            }

            // Apply for selected text
            if (this.HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text = ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text.ToLower();
                return;
            }

            // Apply for shapes
            var numbershapes = 0;

            foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (!shape.HasText())
                {
                    continue;
                }

                shape.TextFrame.TextRange.Text = shape.TextFrame.TextRange.Text.ToLower();
                numbershapes++;
            }

            FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", numbershapes);
        }

        /// <summary>
        /// Uppercases with the current culture, using the same choice between selected text and
        /// selected shapes.
        /// </summary>
        public void ChangeCaseUpperCase()
        {
            if (!this.HasShapeOrTextSelection(true))
            {
                return;
            }

            // Apply for selected text
            if (this.HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text = ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text.ToUpper();
                return;
            }

            // Apply for selected shapes
            var numbershapes = 0;

            foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (!shape.HasText())
                {
                    continue;
                }

                shape.TextFrame.TextRange.Text = shape.TextFrame.TextRange.Text.ToUpper();
                numbershapes++;
            }

            FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", numbershapes);
        }

        /// <summary>
        /// ToTitleCase leaves words that are entirely uppercase as they are, so the text is
        /// lowercased first; "ANNUAL report" thus becomes "Annual Report".
        /// </summary>
        public void ChangeCaseCapitalizeEachWord()
        {
            if (!this.HasShapeOrTextSelection(true))
            {
                return;
            }

            // Apply for selected text
            if (this.HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                var tableInfo = CultureInfo.CurrentCulture.TextInfo;
                var capitalizeEachWordString = tableInfo.ToTitleCase(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text.ToLower());
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text = capitalizeEachWordString;
                return;
            }

            // Apply for selected shapes
            var numbershapes = 0;

            foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (!shape.HasText())
                {
                    continue;
                }

                var tableInfo = CultureInfo.CurrentCulture.TextInfo;
                var capitalizeEachWordString = tableInfo.ToTitleCase(shape.TextFrame.TextRange.Text.ToLower());
                shape.TextFrame.TextRange.Text = capitalizeEachWordString;
                numbershapes++;
            }

            FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", numbershapes);
        }

        /// <summary>
        /// ChangeCaseHelper.GetToggledStr does the conversion. A null or empty result leaves the
        /// text unchanged, and such shapes are not counted.
        /// </summary>
        public void ChangeCaseToggleCase()
        {
            if (!this.HasShapeOrTextSelection(true))
            {
                return;
            }

            // Apply for selected text
            if (this.HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                var currentString = ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text;
                var toggleString = ChangeCaseHelper.GetToggledStr(currentString);

                if (!string.IsNullOrEmpty(toggleString))
                {
                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text = toggleString;
                }

                return;
            }

            // Apply for selected shapes
            var numbershapes = 0;

            foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (!shape.HasText())
                {
                    continue;
                }

                var currentString = shape.TextFrame.TextRange.Text;
                var toggleString = ChangeCaseHelper.GetToggledStr(currentString);

                if (string.IsNullOrEmpty(toggleString))
                {
                    continue;
                }

                shape.TextFrame.TextRange.Text = toggleString;
                numbershapes++;
            }

            FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", numbershapes);
        }

        /// <summary>
        /// With no non-empty text selection, the whole text of every selected text shape becomes
        /// superscript.
        /// </summary>
        public void ChangeCaseSuperscript()
        {
            if (!this.HasShapeOrTextSelection(true))
            {
                return;
            }

            // Apply for selected text
            if (this.HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Font.Superscript = MsoTriState.msoTrue;
                return;
            }

            // Apply for shapes
            var numbershapes = 0;

            foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (!shape.HasText())
                {
                    continue;
                }

                shape.TextFrame.TextRange.Font.Superscript = MsoTriState.msoTrue;
                numbershapes++;
            }

            FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", numbershapes);
        }

        /// <summary>
        /// Mirror of ChangeCaseSuperscript that sets Subscript instead, with the same selection
        /// rule and usage count.
        /// </summary>
        public void ChangeCaseSubscript()
        {
            if (!this.HasShapeOrTextSelection(true))
            {
                return;
            }

            // Apply for selected text
            if (this.HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Font.Subscript = MsoTriState.msoTrue;
                return;
            }

            // Apply for shapes
            var numbershapes = 0;

            foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (!shape.HasText())
                {
                    continue;
                }

                shape.TextFrame.TextRange.Font.Subscript = MsoTriState.msoTrue;
                numbershapes++;
            }

            FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", numbershapes);
        }
    }
}
