/*
 * Gathers the PowerPoint editing commands of the add-in behind one lazily created shared instance:
 * inserting shapes, text boxes, lines, pictures, icons, Harvey balls, sticky notes, dynamic shapes
 * and a summary slide, plus case changes, margin toggling, line straightening and Excel cell
 * links. Most commands first call one of the Has…Selection checks, which read the active window's
 * selection and can post an information notification when the check fails. Geometry helpers read
 * the slide size live from the active presentation on each use. Insert methods without a slide or
 * layout parameter forward to the overload that takes one, passing the active slide. Errors are
 * mostly caught and then logged or turned into notifications rather than rethrown.
 */
using ZaltaVan.Model.Images;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Scientific.Geometry;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Interfaces.Services;
using SydaRel.ViewModels.Clean;
using SydaRel.ViewModels.Content;
using SydaRel.Views.Clean;
using SydaRel.Views.Content;
using SydaRel.Views.Content.Tools;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using CustomLayout = Microsoft.Office.Interop.PowerPoint.CustomLayout;
using PpPlaceholderType = Microsoft.Office.Interop.PowerPoint.PpPlaceholderType;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using ShapeRange = Microsoft.Office.Interop.PowerPoint.ShapeRange;
using Slide = Microsoft.Office.Interop.PowerPoint.Slide;
using SlideRange = Microsoft.Office.Interop.PowerPoint.SlideRange;
using TextFrame = Microsoft.Office.Interop.PowerPoint.TextFrame;
using TextRange = Microsoft.Office.Interop.PowerPoint.TextRange;
using PuCommon.Model.Logging;
using SydaRel.Model.StickyNotes;

namespace SydaRel.Model.Managers
{
    internal partial class SlideManager : OfficeObjectManager
    {
        #region private

        /// <summary>
        /// Private so callers can only reach the shared object through Instance.
        /// </summary>
        private SlideManager()
        {
            // Add the private ctor to the class due to the singleton pattern
        }

        #endregion

        #region public

        /// <summary>
        /// Lazily creates the single instance with double-checked locking: the outer null test
        /// skips the lock once the instance exists, and the inner test stops a second thread that
        /// waited on the lock from creating another instance.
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

        /// <summary>
        /// Inserts on the active slide by forwarding to the slide overload, so the default
        /// properties and the final geometry are applied the same way.
        /// </summary>
        public Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width,
            float height)
        {
            var insertedShape =
                AddShape(ConstantsPpt.Instance.ActiveSlide, msoAutoShapeType, left, top, width, height);

            return insertedShape;
        }

        /// <summary>
        /// Adds the autoshape, applies the add-in's default shape properties, and then writes left,
        /// top, width and height again. Because those values are written after the defaults step,
        /// the shape ends at exactly the position and size passed in, whatever that step sets.
        /// </summary>
        public Shape AddShape(Slide slide, MsoAutoShapeType msoAutoShapeType, float left, float top, float width,
            float height)
        {
            var insertedShape = slide.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            insertedShape.SetAddShapeDefaultShapeProperties();

            insertedShape.Left = left;
            insertedShape.Top = top;
            insertedShape.Width = width;
            insertedShape.Height = height;

            return insertedShape;
        }

        /// <summary>
        /// Same sequence as the slide overload, but the shape goes onto a custom layout, so it
        /// appears on every slide that uses that layout.
        /// </summary>
        public Shape AddShape(CustomLayout customLayout, MsoAutoShapeType msoAutoShapeType, float left, float top,
            float width, float height)
        {
            var insertedShape = customLayout.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            insertedShape.SetAddShapeDefaultShapeProperties();

            insertedShape.Left = left;
            insertedShape.Top = top;
            insertedShape.Width = width;
            insertedShape.Height = height;

            return insertedShape;
        }

        /// <summary>
        /// Forwards to the slide overload with the active slide.
        /// </summary>
        public Shape AddTextBox(MsoTextOrientation msoTextOrientation, float left, float top, float width,
            float height)
        {
            var insertedShape =
                AddTextBox(ConstantsPpt.Instance.ActiveSlide, msoTextOrientation, left, top, width, height);

            return insertedShape;
        }

        /// <summary>
        /// Cleans the new text box with CleanAfterInsert before writing the geometry, so the
        /// requested position and size are the last values set.
        /// </summary>
        public Shape AddTextBox(Slide slide, MsoTextOrientation msoTextOrientation, float left, float top, float width,
            float height)
        {
            var insertedShape = slide.Shapes.AddTextbox(msoTextOrientation, left, top, width, height);
            insertedShape.CleanAfterInsert();

            insertedShape.Left = left;
            insertedShape.Top = top;
            insertedShape.Width = width;
            insertedShape.Height = height;

            return insertedShape;
        }

        /// <summary>
        /// Forwards to the slide overload with the active slide.
        /// </summary>
        public Shape AddLine(float beginX, float beginY, float endX, float endY)
        {
            var insertedShape = AddLine(ConstantsPpt.Instance.ActiveSlide, beginX, beginY, endX, endY);
            return insertedShape;
        }

        /// <summary>
        /// A line is defined by its two end points, so only the default line properties are applied
        /// and no geometry is written afterwards.
        /// </summary>
        public Shape AddLine(Slide slide, float beginX, float beginY, float endX, float endY)
        {
            var insertedShape = slide.Shapes.AddLine(beginX, beginY, endX, endY);
            insertedShape.SetAddLineDefaultShapeProperties();

            return insertedShape;
        }

        /// <summary>
        /// Layout variant of AddLine, using the same default line properties as the slide version.
        /// </summary>
        public Shape AddLine(CustomLayout customLayout, float beginX, float beginY, float endX, float endY)
        {
            var insertedShape = customLayout.Shapes.AddLine(beginX, beginY, endX, endY);
            insertedShape.SetAddLineDefaultShapeProperties();

            return insertedShape;
        }

        /// <summary>
        /// Forwards to the slide overload with the active slide.
        /// </summary>
        public Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left,
            float top)
        {
            var insertedShape = AddPicture(ConstantsPpt.Instance.ActiveSlide, fileName, linkToFile, saveWithDocument,
                left, top);
            return insertedShape;
        }

        /// <summary>
        /// No width or height is passed, so the picture keeps the size PowerPoint gives it; callers
        /// that need another size set it on the returned shape.
        /// </summary>
        public Shape AddPicture(Slide slide, string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument,
            float left, float top)
        {
            //When we insert a picture in a slide its top left is at the position left\top
            var insertedShape = slide.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top);

            return insertedShape;
        }

        /// <summary>
        /// Placeholders can only be added to a custom layout here. The geometry is written after
        /// the defaults step so the placeholder ends at the requested bounds.
        /// </summary>
        public Shape AddPlaceholder(CustomLayout customLayout, PpPlaceholderType placeholderType, float left, float top,
            float width, float height)
        {
            var insertedShape = customLayout.Shapes.AddPlaceholder(placeholderType, left, top, width, height);
            insertedShape.SetAddPlaceholderDefaultShapeProperties();

            insertedShape.Left = left;
            insertedShape.Top = top;
            insertedShape.Width = width;
            insertedShape.Height = height;

            return insertedShape;
        }

        #endregion

        /// <summary>
        /// Read from the active presentation on every access, so values always follow the current
        /// presentation and never go stale after a switch.
        /// </summary>
        internal float SlideWidth => ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth;
        internal float SlideHeight => ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight;

        /// <summary>
        /// Builds a Harvey ball from a white outlined oval and a pie slice stacked at the same
        /// spot, then groups them. A percentage of -1 inserts nothing. Both parts are 25 by 25
        /// points with their top-left at the slide centre; on a 960 by 540 slide that is left 480,
        /// top 270.
        /// </summary>
        internal void InsertHarvey(int percentage, PuColor puColor)
        {
            if (percentage == -1)
            {
                return;
            }

            var activeSlide = ConstantsPpt.Instance.ActiveSlide;

            // The oval supplies the white background and the thin outline; its outline colour is
            // set to puColor further down.
            var shapeWhite = AddShape(activeSlide, MsoAutoShapeType.msoShapeOval, SlideWidth / 2,
                SlideHeight / 2, 25f, 25f);
            shapeWhite.Fill.ForeColor.SetColor(ColorHelper.WhiteColor);
            shapeWhite.Line.Weight = 0.25f;

            // The pie slice supplies the filled portion of the ball.
            var shapeRed =
                AddShape(activeSlide, MsoAutoShapeType.msoShapePie, SlideWidth / 2, SlideHeight / 2,
                    25f, 25f);
            // Rotated 270 degrees so the filled slice begins at the top of the circle.
            shapeRed.IncrementRotation(270f);
            shapeRed.Line.Visible = MsoTriState.msoFalse;
            // Converts the percentage into the pie's sweep angle: 25 gives 25 * 360 / 100 = 90
            // degrees, 50 gives 180 and 100 gives a full circle.
            shapeRed.Adjustments[2] =
                percentage * 360f / 100f;

            shapeWhite.Line.ForeColor.SetColor(puColor);
            shapeRed.Fill.ForeColor.SetColor(puColor);

            // At zero the slice is repainted white and the oval is brought to the front, so no
            // coloured wedge shows.
            if (percentage == 0)
            {
                shapeRed.Fill.ForeColor.SetColor(ColorHelper.WhiteColor);
                shapeWhite.ZOrder(MsoZOrderCmd.msoBringToFront);
            }

            // These fixed names and the tags on the group let other code recognise the parts and
            // the group as a contextual Harvey shape.
            shapeWhite.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL";
            shapeRed.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL";

            // Select(true) replaces the current selection and Select(false) adds to it, so only
            // both parts end up in the range grouped next.
            shapeWhite.Select(true);
            shapeRed.Select(false);

            // Groups what is currently selected in the active window, which is exactly the two
            // parts selected just above.
            var insertedShapeGroup = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            // Locking the aspect ratio keeps the ball circular when the user resizes the group.
            insertedShapeGroup.LockAspectRatio = MsoTriState.msoTrue;
            insertedShapeGroup.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY";
            insertedShapeGroup.Tags.Add(
                "POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_HARVEY");
            // Stores the percentage on the group as a string so it can be read back later without
            // measuring the pie.
            insertedShapeGroup.Tags.Add(
                "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_PERCENTAGE", percentage.ToString());
        }

        /// <summary>
        /// Wraps the single resource in a list and uses the square format, so only the icon
        /// handling in InsertImages applies.
        /// </summary>
        internal void InsertImage(PuLibraryItemResource puImage, bool isIcon, bool canRecolorIcons, float insertFactor)
        {
            var images = new List<PuLibraryItemResource> {puImage};
            InsertImages(images, PexelPhotoFormat.square, isIcon, canRecolorIcons, insertFactor);
        }

        /// <summary>
        /// Inserts one photo in the given format with icon handling switched off and an insert
        /// factor of 1.
        /// </summary>
        internal void InsertImage(PuLibraryItemResource puImage, PexelPhotoFormat format)
        {
            var images = new List<PuLibraryItemResource> {puImage};
            InsertImages(images, format, false, false, 1f);
        }

        /// <summary>
        /// Clears the current selection, then inserts each image and adds it to a new selection, so
        /// the whole batch ends up selected. Images are stacked down the left edge in 80-point
        /// steps; when a column is full the next one starts 80 points further left. Any exception
        /// posts an error notification, and the images already inserted stay on the slide.
        /// </summary>
        internal void InsertImages(List<PuLibraryItemResource> puImages, PexelPhotoFormat format, bool isIcon,
            bool canRecolorIcons, float insertFactor)
        {
            try
            {
                UnSelectShapes();

                // This local height is used only to centre icons; the column layout below uses the
                // SlideHeight property.
                var slideHeight = ConstantsPpt.Instance.ActivePresentation.SlideHeight;
                int i = 0;
                // Both x and y start at -1, so the first image sits one point above and left of
                // the slide's top-left corner.
                var x = -1;
                foreach (var puImage in puImages)
                {
                    // Starts a new column when the next y would pass SlideHeight - 80. On a
                    // 540-point slide the limit is 460: i = 5 gives y = 399 and stays, i = 6 gives
                    // 479, so the column moves to x = -81 and i resets. That makes six images per
                    // column. The i != 0 test stops a new column from being started for the first
                    // image of a column.
                    if (-1 + i * 80 > SlideHeight - 80 && i != 0)
                    {
                        x = x - 80;
                        i = 0;
                    }

                    var y = -1 + i * 80;
                    // Linked is false and saved with the document is true, so the picture data is
                    // embedded and no link to the file is kept. Left and top are written again
                    // afterwards to pin the exact position.
                    var shape = AddPicture(puImage.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, x, y);
                    shape.Left = x;
                    shape.Top = y;

                    // Photo formats enlarge the picture to cover the slide on one axis, two points
                    // larger than the slide.
                    if (format == PexelPhotoFormat.portrait || format == PexelPhotoFormat.landcape)
                    {
                        // Compares how much of the slide height and how much of the slide width
                        // the image uses. A 400 by 600 image on a 960 by 540 slide gives 600 / 540
                        // = 1.11 against 400 / 960 = 0.42, so it counts as portrait.
                        var portrait = shape.Height / SlideHeight > shape.Width / SlideWidth;

                        if (format == PexelPhotoFormat.landcape)
                        {
                            // For the landcape format the test is reversed, so the other axis is
                            // the one stretched.
                            portrait = !portrait;
                        }

                        // In the example above, the portrait format sets the width to 962, and the
                        // landcape format sets the height to 542 instead.
                        if (portrait)
                        {
                            shape.Width = SlideWidth + 2f;
                        }
                        else
                        {
                            shape.Height = SlideHeight + 2f;
                        }
                    }

                    // Icons are rescaled from a 60-point base, centred vertically on the slide and
                    // tagged through alternative text. They are recoloured with the user's default
                    // icon colour only when the resource allows it.
                    if (isIcon)
                    {
                        ResizeIconShape(shape, insertFactor);

                        shape.Top = (slideHeight - shape.Height) / 2;

                        shape.SetAlternativeTextKeyValue("POWER_USER_SHAPE_ICON",
                            "POWER_USER_SHAPE_ICON_STYLE_1");

                        if (puImage.CanRecolor(canRecolorIcons))
                        {
                            // Line and fill are coloured separately and only when the shape has
                            // them, so outline-only or fill-only icons keep their single kind of
                            // colour.
                            if (shape.HasLine())
                            {
                                shape.Line.ForeColor.SetColor(new PuColor(UserSettingsManagerPu.Instance.LibraryIconsDefaultInsertionColor.HexaColor));
                            }

                            if (shape.HasFill())
                            {
                                shape.Fill.ForeColor.SetColor( new PuColor(UserSettingsManagerPu.Instance.LibraryIconsDefaultInsertionColor.HexaColor));
                            }
                        }

                        // Locked after resizing so later user resizes keep the icon's proportions.
                        shape.LockAspectRatio = MsoTriState.msoTrue;
                    }

                    // Passing false adds the shape to the current selection instead of replacing
                    // it, which builds up the multi-selection of the whole batch.
                    shape.Select(false);

                    i++;
                }
            }
            catch (Exception e)
            {
                NotificationManager.AddErrorNotification(e);
            }
        }

        /// <summary>
        /// Starts from a 60 by 60 size that SetPreviewSize adjusts using the shape's current width
        /// and height, then scales the result by insertFactor. A factor of 1 keeps the adjusted
        /// size and 2 doubles it.
        /// </summary>
        internal void ResizeIconShape (Shape shape, float insertFactor)
        {
            var originalSize = new PuSize(60, 60);

            originalSize.SetPreviewSize((float) shape.Width, (float) shape.Height);

            shape.Width = originalSize.Width * insertFactor;
            shape.Height = originalSize.Height * insertFactor;
        }

        /// <summary>
        /// ShapeRange version of the same resize, for callers that hold a range instead of a single
        /// shape.
        /// </summary>
        internal void ResizeIconShape(ShapeRange shape, float insertFactor)
        {
            var originalSize = new PuSize(60, 60);

            originalSize.SetPreviewSize((float) shape.Width, (float) shape.Height);

            shape.Width = originalSize.Width * insertFactor;
            shape.Height = originalSize.Height * insertFactor;
        }

        /// <summary>
        /// Shows the insert tools dialog for the given tool inside the Office window through
        /// DialogHelper.
        /// </summary>
        internal void ManageTools(InsertTool insertTool)
        {
            var insertToolsView = new InsertToolsView(insertTool);
            DialogHelper.Instance.ShowAsOfficeDialog(insertToolsView);
        }

        /// <summary>
        /// Toggles each selected shape on its own: if its internal margins can be removed they are
        /// removed, otherwise default margins are added. Only additions are counted for the usage
        /// statistic.
        /// </summary>
        internal void ToggleInternalMargins()
        {
            if (!HasShapeOrTextSelection(true))
            {
                return;
            }

            var count = 0;

            // The selection's ShapeRange is read again on each pass and indexed from 1, as COM
            // collections are.
            for (int i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[i];

                if (!TryRemoveInternalMargins(shape))
                {
                    if (TryAddInternalMargins(shape))
                    {
                        count++;
                    }
                }
            }

            FeatureUsages.FeatureUsageManager.Update("PPT.TEXT_AND_SHAPES.CHANGE",
                    count);
        }

        /// <summary>
        /// Clears the ruler indentation and all four text frame margins, but only when
        /// HasInternalMargins reports margins on the shape. The return value tells the caller
        /// whether anything changed.
        /// </summary>
        internal bool TryRemoveInternalMargins(Shape shape)
        {
            if (HasInternalMargins(shape))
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
        /// True as soon as one selected shape has internal margins. Without a shape or text
        /// selection it returns false and posts no notification.
        /// </summary>
        internal bool HasInternalMargins()
        {
            if (!HasShapeOrTextSelection(false))
            {
                return false;
            }

            for (int i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[i];

                if (HasInternalMargins(shape))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Shapes without text never count. Ruler indentation alone is enough, and otherwise all
        /// four margins must report a value through HasValue.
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

            if (shape.TextFrame2.MarginTop.HasValue() &&
                shape.TextFrame2.MarginLeft.HasValue() &&
                shape.TextFrame2.MarginRight.HasValue() &&
                shape.TextFrame2.MarginBottom.HasValue())
            {
                return true;
            }
           
            return false;
        }

        /// <summary>
        /// Always clears the ruler indentation of a text shape first. It then writes 3 points at
        /// top and bottom and 7 points at left and right, but only when at least one margin reports
        /// no value, and returns true only in that case.
        /// </summary>
        internal bool TryAddInternalMargins(Shape shape)
        {
            if (!shape.HasText())
            {
                return false;
            }

            shape.RemoveRulerIndentation();

            if (!shape.TextFrame2.MarginTop.HasValue() ||
                    !shape.TextFrame2.MarginLeft.HasValue() ||
                    !shape.TextFrame2.MarginRight.HasValue() ||
                    !shape.TextFrame2.MarginBottom.HasValue())
            {
                shape.TextFrame2.MarginBottom = 3f;
                shape.TextFrame2.MarginTop = 3f;
                shape.TextFrame2.MarginLeft = 7f;
                shape.TextFrame2.MarginRight = 7f;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Records the format of a single selected shape so the pipette service can apply it later.
        /// Multi-selections and groups are refused with a notification; the group notice carries an
        /// action that ungroups the selection.
        /// </summary>
        internal void PipetteCopyFormat(IPuServiceProvider serviceProvider)
        {
            if (!HasShapeOrTextSelection(true))
            {
                return;
            }

            var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (shapeRange.Count > 1)
            {
                NotificationManager.AddNotification(new Notification(
                    PuCommon.Properties.Translations.NOTIFICATION_TEXT_ONLY_ONE_SHAPE_MUST_BE_SELECTED,
                    PuCommon.Properties.Translations.NOTIFICATION_TITLE_ONLY_ONE_SHAPE_MUST_BE_SELECTED,
                    NotificationType.Information));
            }
            else
            {
                var shapeToCopyFrom = shapeRange[1];

                if (shapeToCopyFrom.IsGroup())
                {
                    NotificationManager.AddNotification(new Notification(
                        PuCommon.Properties.Translations.NOTIFICATION_TEXT_PLEASE_UNGROUP_SHAPES_BEFORE_USING_THE_PIPETTE,
                        PuCommon.Properties.Translations.NOTIFICATION_TITLE_PLEASE_UNGROUP_SHAPES_BEFORE_USING_THE_PIPETTE,
                        NotificationType.Information, 
                        new NotificationAction(ActionsPpt.UnGroupShape)));

                    return;
                }

                // The service keeps the copied format information; PipetteApplyFormat later hands
                // that same service to its dialog.
                serviceProvider.GetService<IPptPipetteService>().CreateCopyFormatInformation(shapeToCopyFrom);
            }
        }

        /// <summary>
        /// Shows the apply dialog, which receives the pipette service and so reaches the format
        /// stored by PipetteCopyFormat.
        /// </summary>
        internal void PipetteApplyFormat(IPuServiceProvider serviceProvider)
        {
            var pipetteApplyFormatView = new PipetteApplyFormatView(serviceProvider.GetService<IPptPipetteService>());
            DialogHelper.Instance.ShowAsOfficeDialog(pipetteApplyFormatView);
        }

        /// <summary>
        /// Flattens each selected sloped line along its longer axis. Shapes that are not lines are
        /// only counted, and a notice appears only when the selection held non-lines and nothing
        /// was straightened.
        /// </summary>
        internal void StraightenLine()
        {
            if (!HasShapeSelection(true))
            {
                return;
            }

            var isDone = false;
            var notLineCount = 0;
            var straightenedCount = 0;

            for (int i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[i];

                if (shape.IsLine())
                {
                    // Convert.ToInt32 rounds to the nearest whole number, so a width or height
                    // below 0.5 points counts as zero. Such a line is treated as already straight
                    // and left unchanged.
                    if (Convert.ToInt32(shape.Width) != 0 &&
                        Convert.ToInt32(shape.Height) != 0)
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
                        straightenedCount++;
                    }
                }
                else
                {
                    notLineCount++;
                }
            }

            if (notLineCount > 0 && !isDone)
            {
                NotificationManager.AddNotification(new Notification(
                    PuCommon.Properties.Translations.NOTIFICATION_TEXT_ONLY_LINE_OR_ARROWS_CAN_BE_STRAIGHTENED,
                    PuCommon.Properties.Translations.NOTIFICATION_TITLE_ONLY_LINE_OR_ARROWS_CAN_BE_STRAIGHTENED,
                    NotificationType.Information));

                return;
            }

            // Also reached when every line was already straight, in which case a count of zero is
            // recorded.
            FeatureUsages.FeatureUsageManager.Update("PPT.STRAIGHTEN_LINE.APPLY", straightenedCount);
        }

        /// <summary>
        /// Clears the shape selection first, then shows the dialog for inserting a slide picture.
        /// </summary>
        internal void InsertMiniSlide()
        {
            UnSelectShapes();

            var insertSlidePicView = new InsertSlidePicView();
            DialogHelper.Instance.ShowAsOfficeDialog(insertSlidePicView);
        }

        /// <summary>
        /// Asks the resources manager for a free output path for a PNG named after the mini slide,
        /// then exports to it.
        /// </summary>
        internal string DoExportMiniSlide(int slideIndex)
        {
            var fullPath = ((ResourcesManager) Resource.Instance).GetAvailableOutputFilePath("Mini slide", ".png");

            return DoExportMiniSlide(slideIndex, fullPath);
        }

        /// <summary>
        /// Exports the slide at the given 1-based index as a PNG as wide as the slide in points,
        /// with a height that keeps the slide's proportions. A 960 by 540 slide gives 960 * 540 /
        /// 960 = 540, so the image is 960 by 540. On failure the error is logged and an empty
        /// string is returned in place of the path.
        /// </summary>
        internal string DoExportMiniSlide(int slideIndex, string miniSlidePath)
        {
            try
            {
                var width = (int) ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth;
                float heightF = width*SlideHeight/SlideWidth;
                int height = Convert.ToInt32(heightF);

                PresentationExportHelper.ExportSlideToPNG(
                    ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex],
                    miniSlidePath,
                    width, height);

                return miniSlidePath;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return string.Empty;
            }
        }

        /// <summary>
        /// Adds a summary slide before the first selected slide. It lists the titles of the
        /// selected slides that have a title placeholder, in slide order, and links each line to
        /// its slide. The presentation must hold at least two slides, because the second slide's
        /// layout is reused.
        /// </summary>
        internal void CreateSummary()
        {
            if (!HasSlideSelection(true))
            {
                return;
            }

            if (ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count < 2)
            {
                NotificationManager.AddNotification(new Notification(
                    PuCommon.Properties.Translations.NOTIFICATION_TEXT_YOU_NEED_AT_LEAST_2_SLIDES_TO_CREATE_A_SUMMARY,
                    PuCommon.Properties.Translations.NOTIFICATION_TITLE_YOU_NEED_AT_LEAST_2_SLIDES_TO_CREATE_A_SUMMARY,
                    NotificationType.Information));

                return;
            }

            #region selection

            var selectionSlidesCollection = ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange;
            // Starts at the slide count and is lowered to the smallest SlideIndex in the
            // selection. Despite its name, it ends as the first selected position.
            var lastSelectedIndex = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;

            for (int i = 1; i <= selectionSlidesCollection.Count; i++)
            {
                var slide = selectionSlidesCollection[i];
                lastSelectedIndex = Math.Min(lastSelectedIndex, slide.SlideIndex);
            }

            #endregion selection

            #region Summary creation

            // AddSlide inserts at that index, so the new slide takes the first selected position
            // and pushes the selected slides one place down.
            ConstantsPpt.Instance.Application.ActivePresentation.Slides.AddSlide(
                lastSelectedIndex,
                ConstantsPpt.Instance.Application.ActivePresentation.Slides[2]
                    .CustomLayout);

            var slideActive = ConstantsPpt.Instance.Application.ActivePresentation.Slides[lastSelectedIndex];
            // Deletes everything the borrowed layout put on the new slide, so only the two text
            // boxes added below remain.
            RemoveShapes(slideActive);

            // The title box uses a margin of one fourteenth of the slide on each side and is two
            // fourteenths tall. On a 960 by 540 slide that is left about 68.6, top about 38.6,
            // width about 822.9 and height about 77.1.
            var shape1 = AddTextBox(slideActive, MsoTextOrientation.msoTextOrientationHorizontal,
                SlideWidth / 14f,
                SlideHeight / 14f,
                SlideWidth - 2f *
                (SlideWidth / 14f),
                SlideHeight - 12f *
                (SlideHeight / 14f));

            shape1.TextFrame.TextRange.Text = PuCommon.Properties.Translations.SUMMARY;
            // The list box starts four fourteenths down and is nine fourteenths tall; on a
            // 540-point slide that is top about 154.3 and height about 347.1.
            var shape2 = AddTextBox(slideActive, MsoTextOrientation.msoTextOrientationHorizontal,
                SlideWidth / 14f,
                SlideHeight / 14f +
                3f *
                (SlideHeight / 14f),
                SlideWidth - 2f *
                (SlideWidth / 14f),
                SlideHeight - 5f *
                (SlideHeight / 14f));
            shape2.TextFrame.TextRange.Font.Size = 14f;

            #region ordenate list of slide

            // Order selected slides
            var slidesToShow = new List<int>();
            // Only slides whose Shapes report a title placeholder are listed; sorting their
            // indexes fixes the order of the summary whatever order the slides were selected in.
            for (int i = 1; i <= selectionSlidesCollection.Count; i++)
            {
                var slide = selectionSlidesCollection[i];
                if (slide.Shapes.HasTitle == MsoTriState.msoTrue)
                {
                    slidesToShow.Add(slide.SlideIndex);
                }
            }

            slidesToShow.Sort();

            #endregion ordenate list of slide

            #region add titles

            var titles = new List<string>();
            // Each outer pass scans the selection for the slide with the smallest remaining index,
            // appends its title and removes that index. With selected slides 7, 3 and 5 the lines
            // come out for 3, 5 and 7. Passes after the list is empty do nothing.
            for (int j = 0; j < selectionSlidesCollection.Count; j++)
            {
                for (int i = 1; i <= selectionSlidesCollection.Count; i++)
                {
                    var slide = selectionSlidesCollection[i];

                    if (slidesToShow.Count > 0 && slide.SlideIndex == slidesToShow[0] &&
                        slide.Shapes.HasTitle == MsoTriState.msoTrue)
                    {
                        string slideTitle = slide.Shapes.Title.TextFrame.TextRange.Text;

                        // Title empty, create generic title
                        if (string.IsNullOrEmpty(slideTitle))
                        {
                            slideTitle = string.Format(
                                PuCommon.Properties.Translations.SLIDE_X_HAS_NO_TITLE,
                                slide.SlideIndex);
                        }

                        // Duplicate entry, add the slide indextion to be unique
                        if (titles.Contains(slideTitle))
                        {
                            // Appending the slide marker keeps each line distinct, which matters
                            // because the hyperlink step below finds each line by its text.
                            slideTitle = slideTitle +
                                         string.Format(
                                             PuCommon.Properties.Translations.SLIDE_X_LOWER,
                                             slide.SlideIndex);
                        }

                        shape2.TextFrame.TextRange.Text =
                            shape2.TextFrame.TextRange.Text + slideTitle +
                            Environment.NewLine;
                        titles.Add(slideTitle);

                        // Remove the current slide index, we cannot use RemoveAt because we change the order,
                        // we have to use the slide number every time anyway        	
                        slidesToShow.Remove(slide.SlideIndex);
                        break;
                    }
                }
            }

            #endregion add titles

            #region add hyperlinks

            // Rebuilt because the title loop emptied the list; it is the same sorted set of titled
            // slides.
            slidesToShow = new List<int>();
            for (int i = 1; i <= selectionSlidesCollection.Count; i++)
            {
                var slide = selectionSlidesCollection[i];
                if (slide.Shapes.HasTitle == MsoTriState.msoTrue)
                {
                    slidesToShow.Add(slide.SlideIndex);
                }
            }

            slidesToShow.Sort();

            int nbSlidesInList = slidesToShow.Count;

            // Line breaks are normalised to \n before splitting, and empty entries are dropped, so
            // lines[k] is the k-th title written above.
            var text = shape2.TextFrame.TextRange.Text.Replace("\r\n", "\n").Replace("\r", "\n");
            var lines =
                text.Split(new[] {"\n"}, StringSplitOptions.RemoveEmptyEntries);

            for (int j = 0; j < selectionSlidesCollection.Count; j++)
            {
                for (int i = 1; i <= selectionSlidesCollection.Count; i++)
                {
                    var slide = selectionSlidesCollection[i];

                    if (slidesToShow.Count > 0)
                    {
                        if (slide.SlideIndex == slidesToShow[0] &&
                            slide.Shapes.HasTitle == MsoTriState.msoTrue)
                        {
                            // nbSlidesInList - slidesToShow.Count is 0 for the first remaining
                            // slide, 1 for the next and so on, which pairs each slide with its own
                            // line in the same sorted order used when writing the titles.
                            string textToModify = lines[nbSlidesInList - slidesToShow.Count];
                            // Finds the line in the list box and sets a click hyperlink whose
                            // sub-address has the slide id, slide index and text joined by commas;
                            // slide id 258 at index 4 titled Results gives 258,4,Results.
                            shape2.TextFrame.TextRange.Find(textToModify, 0,
                                    MsoTriState.msoFalse, MsoTriState.msoFalse).ActionSettings[
                                    PpMouseActivation.ppMouseClick].Hyperlink.SubAddress =
                                slide.SlideID + "," + slide.SlideIndex + "," + textToModify;
                            slidesToShow.Remove(slide.SlideIndex);
                            break;
                        }
                    }
                }
            }

            #endregion add hyperlinks

            #endregion  summary creation
        }

        /// <summary>
        /// Iterates from the last shape down because deleting a shape shifts the indexes of the
        /// shapes after it.
        /// </summary>
        private void RemoveShapes(Slide slide)
        {
            for (int i = slide.Shapes.Count; i > 0; i--)
            {
                var shape = slide.Shapes[i];
                shape.PuDelete();
            }
        }

        /// <summary>
        /// Index of the first slide in ActiveSlideRange. It falls back to 1 when the range is null
        /// or reading it throws, so callers always get a usable 1-based index.
        /// </summary>
        internal int ActiveSlideIndex
        {
            get
            {
                try
                {
                    if (ActiveSlideRange == null)
                    {
                        return 1;
                    }

                    var activeSlideIndex = ActiveSlideRange[1].SlideIndex;

                    return activeSlideIndex;
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                    return 1;
                }
            }
        }
        
        /// <summary>
        /// Toggles the selection as a whole: if every selected shape has a locked aspect ratio all
        /// are unlocked, otherwise all are locked. Three shapes with one unlocked therefore end up
        /// all locked.
        /// </summary>
        internal void LockAspectRatio()
        {
            if (!HasShapeOrTextSelection(true))
            {
                return;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            
            var isLockAspectRatio = true;

            for (int i = 1; i <= shapes.Count; i++)
            {              
                var shape = shapes[i];                
                // Stops at the first unlocked shape, since one is enough to decide that the whole
                // selection gets locked.
                if (shape.LockAspectRatio == MsoTriState.msoFalse)
                {
                    isLockAspectRatio = false;
                    break;
                }
            }

            for (int i = 1; i <= shapes.Count; i++)
            {
                var shape = shapes[i];
                shape.LockAspectRatio =
                    isLockAspectRatio ? MsoTriState.msoFalse : MsoTriState.msoTrue;
            }
        }

        /// <summary>
        /// Passes only for a shape or text selection with exactly one shape in its range.
        /// Notifications appear only when notify is true.
        /// </summary>
        internal bool HasOneShapeOrOneTextSelection(bool notify)
        {
            if (!HasShapeOrTextSelection(notify))
            {
                return false;
            }

            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (shapes.Count > 1)
            {
                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(
                        PuCommon.Properties.Translations.NOTIFICATION_TEXT_ONLY_ONE_SHAPE_MUST_BE_SELECTED,
                        PuCommon.Properties.Translations.NOTIFICATION_TITLE_ONLY_ONE_SHAPE_MUST_BE_SELECTED,
                        NotificationType.Information));
                }

                return false;
            }

            return true;
        }

        /// <summary>
        ///     Indicates whether the selection contains a shape or a texte
        /// </summary>
        /// <param name="notify">If true, add a notification when the check fail</param>
        /// <returns></returns>
        internal bool HasShapeOrTextSelection(bool notify)
        {
            // Both checks run with notify off, so at most the single combined notice below is
            // shown instead of two separate ones.
            var isEnabled = (HasShapeSelection(false) || HasTextSelection(false));
            if (!isEnabled)
            {
                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(
                        PuCommon.Properties.Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION,
                        PuCommon.Properties.Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION,
                        NotificationType.Information));
                }
            }

            return isEnabled;
        }

        /// <summary>
        ///     Indicates whether there's a shape selection
        /// </summary>
        /// <param name="notify">If true, add a notification when the check fail</param>
        /// <returns></returns>
        internal bool HasShapeSelection(bool notify)
        {
            // HasSelection receives the caller's notify flag, so an empty selection posts the
            // general selection notice instead of the shape one.
            if (!HasSelection(notify))
            {
                return false;
            }

            // Any COM error while reading the selection type yields false with no notification.
            try
            {
                if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionShapes)
                {
                    return true;
                }

                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(
                        PuCommon.Properties.Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_SELECTION,
                        PuCommon.Properties.Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SHAPE_SELECTION,
                        NotificationType.Information));
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        ///     Indicates whether the selectionc contains an image
        /// </summary>
        /// <param name="notify">If true, add a notification when the check fail</param>
        /// <returns></returns>
        internal bool HasImageSelection(bool notify)
        {
            try
            {
                // Built up front so both failure paths post the same notice.
                var notificationDefault = new Notification(
                    PuCommon.Properties.Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_AN_IMAGE_SELECTION,
                    PuCommon.Properties.Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_AN_IMAGE_SELECTION,
                    NotificationType.Information);
                if (!HasShapeSelection(false))
                {
                    if (notify)
                    {
                        NotificationManager.AddNotification(notificationDefault);
                    }

                    return false;
                }
                
                // Only the first shape of the selection is tested for pictures.
                var shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[1];

                if (shape.HasPictures())
                {
                    return true;
                }

                if (notify)
                {
                    NotificationManager.AddNotification(notificationDefault);
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        ///     Indicates whether there's a slide or a layout selection
        /// </summary>
        /// <param name="notify">If true, add a notification when the check fail</param>
        /// <returns></returns>
        internal bool HasSlideOrLayoutSelection(bool notify)
        {
            // The same notice is used when the check is negative and when it throws.
            var notificationDefault = new Notification(
                PuCommon.Properties.Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SLIDE_OR_A_LAYOUT_SELECTION,
                PuCommon.Properties.Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SLIDE_OR_A_LAYOUT_SELECTION,
                NotificationType.Information);
            try
            {
                if (HasSlideSelection(false) || HasLayoutSelection(false))
                {
                    return true;
                }

                if (notify)
                {
                    NotificationManager.AddNotification(notificationDefault);
                }

                return false;
            }
            catch (Exception)
            {
                if (notify)
                {
                    NotificationManager.AddNotification(notificationDefault);
                }

                return false;
            }
        }

        /// <summary>
        ///     Indicates whether there's a layout selection
        /// </summary>
        /// <param name="notify">If true, add a notification when the check fail</param>
        /// <returns></returns>
        internal bool HasLayoutSelection(bool notify)
        {
            try
            {
                // A layout can only be selected in the slide master thumbnail view; in any other
                // view the result is false without a notification.
                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType ==
                    PpViewType.ppViewMasterThumbnails)
                {
                    // ActiveSlideRange comes from the base manager; here it holds the selected
                    // layouts.
                    return ActiveSlideRange.Count > 0;
                }

                return false;
            }
            catch (Exception)
            {
                // Only the exception path notifies, so a plain negative answer stays silent.
                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(
                        PuCommon.Properties.Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_LAYOUT_SELECTION,
                        PuCommon.Properties.Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_LAYOUT_SELECTION,
                        NotificationType.Information));
                }
                return false;
            }
        }

        /// <summary>
        ///     Indicates whether there's a slide selection
        /// </summary>
        /// <param name="notify">If true, add a notification when the check fail</param>
        /// <returns></returns>
        internal bool HasSlideSelection(bool notify)
        {
            try
            {
                // Reading SlideRange throws when the selection holds no slides; that case is
                // caught below and turned into false.
                return ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange.Count > 0;
            }
            catch (Exception)
            {
                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(
                        PuCommon.Properties.Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SLIDE_SELECTION,
                        PuCommon.Properties.Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SLIDE_SELECTION,
                        NotificationType.Information));
                }
                return false;
            }
        }

        /// <summary>
        ///     Indicates whether there's a text selection
        /// </summary>
        /// <param name="notify">If true, add a notification when the check fail</param>
        /// <returns></returns>
        internal bool HasTextSelection(bool notify)
        {
            // HasSelection receives the caller's notify flag, so an empty selection shows the
            // general selection notice.
            if (!HasSelection(notify))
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
                    NotificationManager.AddNotification(new Notification(
                        PuCommon.Properties.Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_TEXT_SELECTION,
                        PuCommon.Properties.Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_TEXT_SELECTION,
                        NotificationType.Information));
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        ///     Indicates whether the selection contains a title
        /// </summary>
        /// <returns></returns>
        internal bool HasTitle()
        {
            try
            {
                // Slide notes have no title placeholder in the sense checked here, so the answer
                // is false without reading the selection.
                if (PresentationManager.Instance.IsInSlideNotes())
                {
                    return false;
                }

                var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

                // The first shape must be a placeholder, and the range's placeholder type must be
                // one of the three title kinds: centre title, title or vertical title. An empty
                // selection throws and gives false.
                return shapeRange[1].Type == MsoShapeType.msoPlaceholder &&
                       ((shapeRange.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderCenterTitle ||
                         shapeRange.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderTitle) ||
                        shapeRange.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderVerticalTitle);
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        /// <summary>
        ///     Indicates whether the selection is not empty
        /// </summary>
        /// <param name="notify">If true, add a notification when the check fail</param>
        /// <returns></returns>
        private bool HasSelection(bool notify)
        {
            // Any selection type other than none counts, including slides and text. Exceptions
            // while reading it give false silently.
            try
            {
                if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type != PpSelectionType.ppSelectionNone)
                {
                    return true;
                }

                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(
                        PuCommon.Properties.Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION,
                        PuCommon.Properties.Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SELECTION,
                        NotificationType.Information));
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Extracts the embedded dynamic shapes presentation to a temporary file and searches its
        /// slides for the shape whose contextual tag equals shapeTag. It pastes that shape onto the
        /// active slide, selects it and centres it. Exceptions are not caught here; the finally
        /// block still saves and closes the temporary presentation and tells the Office application
        /// the temp folder has been used.
        /// </summary>
        public bool InsertDynamicShape(string shapeTag)
        {
            IPresentationPpt presentation = null;
            try
            {
                var path = EmbeddedResource.Instance.UnStreamPowerPointFile(null, "BellaLio.Private.DynamicShapes.DynamicShapes.pptx");             
                presentation = PresentationManager.Instance.Open(path, false, false, false);
                presentation.SaveAs(path, PpSaveAsFileType.ppSaveAsDefault);

                Shape shapeToFind = null;

                // Stops at the first slide holding a shape with the tag, so if several match, the
                // one on the earliest slide is used.
                foreach (Slide myslide in presentation.Slides)
                {
                    shapeToFind = ShapeManager.Instance.GetShape(myslide.Shapes, "POWER_USER_CONTEXTUAL_SHAPES_TAG", shapeTag);
                    if (shapeToFind != null)
                    {
                        LogHelper.Information("The dynamic shape has been found");
                        break;
                    }
                }
                
                if (shapeToFind == null)
                {
                    NotificationManager.AddNotification(
                        new Notification(
                            PuCommon.Properties.Translations.
                                NOTIFICATION_TEXT_THE_DYNAMIC_SHAPE_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION,
                            PuCommon.Properties.Translations.
                                NOTIFICATION_TITLE_THE_DYNAMIC_SHAPE_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION,
                            NotificationType.Error));
                    return false;
                }

                // The copy goes through the clipboard, so the pasted shape keeps the formatting it
                // has in the source file.
                shapeToFind.Copy();
                ConstantsPpt.Instance.ActiveSlide.Shapes.Paste();
                // The pasted shape is taken as the last one in the active slide's collection and
                // selected alone, because CenterSelectedShape works on the selection.
                ConstantsPpt.Instance.ActiveSlide.Shapes[ConstantsPpt.Instance.ActiveSlide.Shapes.Count].Select(true);

                ShapeManager.Instance.CenterSelectedShape();

                return true;
            }
            finally
            {
                if (presentation != null)
                {
                    presentation.Save();
                    presentation.Close();
                }

                OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();
            }
        }
        
        /// <summary>
        /// Counts the effects in the main animation sequence; errors are logged and read as no
        /// animations.
        /// </summary>
        internal bool HasSlideAnimations(Slide slide)
        {
            try
            {
                return slide.TimeLine.MainSequence.Count > 0;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Any entry effect other than none counts as a transition.
        /// </summary>
        internal bool HasSlideTransitions(Slide slide)
        {
            try
            {
                return slide.SlideShowTransition.EntryEffect != PpEntryEffect.ppEffectNone;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Reports true when the slide has a headers and footers object and the handout master
        /// shows both date and time and the header. Otherwise it reports true unless the print
        /// options are pure black and white, three-slide handouts and framed slides together.
        /// Errors are logged and give false.
        /// </summary>
        internal bool HasSlideFooters(Slide slide)
        {
            try
            {
                if (slide.HeadersFooters != null &&
                    ConstantsPpt.Instance.Application.ActivePresentation.HandoutMaster.HeadersFooters.DateAndTime
                         .Visible != MsoTriState.msoFalse &&
                     ConstantsPpt.Instance.Application.ActivePresentation.HandoutMaster.HeadersFooters.Header.Visible !=
                     MsoTriState.msoFalse)
                {
                    return true;
                }

                // Date and footer are still here in some cases :(
                if (!(
                    ConstantsPpt.Instance.Application.ActivePresentation.PrintOptions.PrintColorType ==
                    PpPrintColorType.ppPrintPureBlackAndWhite &&
                    ConstantsPpt.Instance.Application.ActivePresentation.PrintOptions.OutputType ==
                    PpPrintOutputType.ppPrintOutputThreeSlideHandouts &&
                    ConstantsPpt.Instance.Application.ActivePresentation.PrintOptions.FrameSlides ==
                    MsoTriState.msoTrue
                ))
                {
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

        /// <summary>
        /// Reads the text of the second placeholder on the slide's notes page. A missing
        /// placeholder throws and gives false, as does empty text.
        /// </summary>
        internal bool HasSlideNotes(Slide slide)
        {
            try
            {
                if (string.IsNullOrEmpty(slide.NotesPage.Shapes.Placeholders[2].TextFrame.TextRange.Text))
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Clears that same second notes placeholder, and only when it has text, so the return
        /// value tells whether anything was removed.
        /// </summary>
        internal bool RemoveSlideNotes(Slide slide)
        {
            try
            {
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

        /// <summary>
        ///Remove text frame from shapes
        /// </summary>
        /// <returns></returns>
        public void RemoveContentFromSelectedShapes()
        {
            // Emptying the text leaves each shape and its text frame in place. The success notice
            // appears only if at least one selected shape had text.
            if (!HasShapeOrTextSelection(true))
            {
                return;
            }

            var found = false;
            foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    shape.TextFrame.TextRange.Text = string.Empty;
                    found = true;
                }
            }

            if (found)
            {
                NotificationManager.AddNotification(new Notification(
                    PuCommon.Properties.Translations.NOTIFICATION_TEXT_ALL_TEXT_HAVE_BEEN_REMOVED_FROM_THE_SELECTED_SHAPES,
                    PuCommon.Properties.Translations.NOTIFICATION_TITLE_ALL_TEXT_HAVE_BEEN_REMOVED_FROM_THE_SELECTED_SHAPES,
                    NotificationType.Success));
            }
        }

        /// <summary>
        ///     Optimize pictures size
        /// </summary>
        /// <returns></returns>
        public void OptimizePicturesSize()
        {
            // Runs PowerPoint's built-in Compress Pictures command on the selection; only the
            // first selected shape is checked for pictures beforehand.
            try
            {
                if (!HasImageSelection(true))
                {
                    return;
                }

                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PicturesCompress");
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Scans from the last shape to the first, so when several title placeholders have text,
        /// the one highest in z-order wins. Returns an empty string when none is found or on error.
        /// </summary>
        public string GetSlideTitle(Slide slide)
        {
            try
            {
                for (int i = slide.Shapes.Count; i >= 1; i--)
                {
                    var shape = slide.Shapes[i];
                    if (shape.IsPlaceholder() && shape.PlaceholderFormat.IsTitle())
                    {
                        if (shape.HasText())
                        {
                            return shape.TextFrame.TextRange.Text;
                        }
                    }
                }

                return string.Empty;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return string.Empty;
            }
        }

        /// <summary>
        ///     Returns true if there's only one shape and if this one is a group
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        internal bool HasOneGroupShape(out Shape shape)
        {
            // The out shape is null only when several shapes are selected. A single shape that is
            // not a group is still returned through out while the method returns false.
            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (shapes.Count > 1)
            {
                shape = null;
                return false;
            }

            shape = shapes[1];

            if (!shape.IsGroup())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Both rectangles are built with SlideHeight passed in so they share one coordinate
        /// convention. The shape's rectangle is rotated by the shape's rotation before the test, so
        /// a turned shape is judged by its rotated bounds.
        /// </summary>
        public bool IsFullyOffSlide(Shape shape)
        {
            var rectShape = PuRectangleFactory.Create(shape, SlideHeight);
            rectShape = rectShape.Rotate(shape.Rotation, true);

            var rectSlide = new PuRectangle(0, SlideHeight, SlideWidth, SlideHeight);

            return rectSlide.GetIntersectionState(rectShape) == IntersectionState.ShapeOutFull;
        }

        /// <summary>
        /// Same construction as IsFullyOffSlide, but it looks for the ShapeOutside state instead of
        /// ShapeOutFull.
        /// </summary>
        public bool IsPartiallyOffSlide(Shape shape)
        {
            var rectShape = PuRectangleFactory.Create(shape, SlideHeight);
            rectShape = rectShape.Rotate(shape.Rotation, true);

            var rectSlide = new PuRectangle(0, SlideHeight, SlideWidth, SlideHeight);

            return rectSlide.GetIntersectionState(rectShape) == IntersectionState.ShapeOutside;
        }
        /// <summary>
        /// Adds a borderless rectangle styled from the most recent sticky note on the slide, or
        /// from the StickyNotesSettings defaults when there is none. Both tags mark it so the
        /// add-in can recognise it later, and it is left selected.
        /// </summary>
        internal void InsertStickyNotes()
        {
            LogHelper.Information("Inserting sticky notes");

            var activeSlide = ConstantsPpt.Instance.ActiveSlide;

            #region get previous sticky notes

            var settings = GetStickyNotesSettings(activeSlide);
            
            #endregion previous sticky notes

            var shape = AddShape(activeSlide, MsoAutoShapeType.msoShapeRectangle, settings.Left, settings.Top, settings.Width,
                settings.Height);
            shape.Line.Visible = MsoTriState.msoFalse;
            shape.TextFrame.TextRange.Text = string.Empty;
            shape.TextFrame.TextRange.Font.Size = settings.FontSize;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
            shape.TextFrame2.VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;

            shape.Fill.ForeColor.SetColor(settings.FillColor);
            shape.TextFrame.TextRange.Font.Color.SetColor(settings.FontColor);
            shape.TextFrame.TextRange.ParagraphFormat.Bullet.Type = PpBulletType.ppBulletNone;
            shape.TextFrame.WordWrap = MsoTriState.msoTrue;
            // Word wrap with text-to-fit auto size keeps typed text inside the note's fixed size
            // by shrinking the font rather than growing the shape.
            shape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
            shape.Fill.Solid();
            shape.Tags.Add("POWER_USER_STICKY_NOTES",
                "POWER_USER_STICKY_NOTES");
            shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG",
                "POWER_USER_CONTEXTUAL_SHAPES_STICKY_NOTES");

            shape.Select(true);

            FeatureUsages.FeatureUsageManager.Update("PPT.STICKY_NOTES.INSERT", 1);
        }

        /// <summary>
        /// Walks from the top of the z-order down and copies the position, size, colours and font
        /// size of the first sticky note it meets. The new note goes 5 points below it: a note at
        /// top 100 with height 80 gives a top of 185.
        /// </summary>
        private static StickyNotesSettings GetStickyNotesSettings(Slide activeSlide)
        {
            var settings = new StickyNotesSettings();

            for (int i = activeSlide.Shapes.Count; i >= 1; i--)
            {
                var shape = activeSlide.Shapes[i];

                if (!shape.IsStickyNotes())
                {
                    continue;
                }

                settings.Top = shape.Top + shape.Height + 5f;
                settings.Left = shape.Left;
                settings.Width = shape.Width;
                settings.Height = shape.Height;
                settings.FillColor = new PuColor(shape.Fill.ForeColor.RGB);
                settings.FontColor = new PuColor(shape.TextFrame.TextRange.Font.Color.RGB);
                settings.FontSize = shape.TextFrame.TextRange.Font.Size;

                break;
            }

            return settings;
        }

        /// <summary>
        /// Section i covers slides FirstSlide(i) up to FirstSlide(i) + SlidesCount(i) - 1. Sections
        /// are checked in order, so the first one whose end lies past the slide's index is the one
        /// holding it. With sections of 3 and 4 slides, index 3 gives section 1 because 1 + 3 = 4
        /// &gt; 3, and index 4 falls to section 2. Returns an empty string when no section matches.
        /// </summary>
        public string GetSectionName(IPresentationPpt presentation, Slide slide)
        {
            for (int i = 1; i <= presentation.SectionProperties.Count; i++)
            {
                int slideIndex = presentation.SectionProperties.FirstSlide(i);
                int slideNumberOfSection = presentation.SectionProperties.SlidesCount(i);

                if ((slideIndex + slideNumberOfSection) > slide.SlideIndex)
                {
                    var sectionName = presentation.SectionProperties.Name(i);

                    return sectionName;
                }
            }

            return string.Empty;
        }

        /// <summary>
        ///     Ungroup the selected shapes : one level down
        /// </summary>
        public List<OfficeShape> UnGroupShape()
        {
            if (!HasShapeSelection(true))
            {
                return new List<OfficeShape>();
            }

            var selectedShapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            // Only a range whose type is a group is ungrouped, and only its top level; nested
            // groups stay grouped. The new shapes come back wrapped by the base manager's
            // GetShapes.
            if (selectedShapes.Type == MsoShapeType.msoGroup)
            {
                var unGroupedShapes = selectedShapes.Ungroup();
                return GetShapes(unGroupedShapes);
            }

            return new List<OfficeShape>();
        }

        /// <summary>
        ///     Unselect the shapes
        /// </summary>
        public override void UnSelectShapes()
        {
            // An empty selection needs nothing, and a slide selection is left alone so only shape
            // or text selections get cleared.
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
        ///     Move the specified shape on a specific Direction
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="direction"></param>
        public void MoveShape(Shape shape, Direction direction)
        {
            // Moves by one point per call. Top grows downward on a slide, so Up subtracts and Down
            // adds. A value outside the four directions throws InvalidEnumArgumentException.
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
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        ///     Get the next shape
        /// </summary>
        /// <param name="mainShape"></param>
        /// <returns></returns>
        public Shape GetNextShape(Shape mainShape)
        {
            int currentShapeIndex = 0;

            // The cast requires the shape to sit directly on a slide; any other parent makes it
            // throw InvalidCastException.
            var slideMainShape = (Slide)mainShape.Parent;
            if (slideMainShape.Shapes.Count == 1)
            {
                return mainShape;
            }

            #region get index

            // Finds the shape's 1-based position by comparing Ids. If no Id matches the index
            // stays 0, and the code below then returns shape 1.
            for (int i = 1; i <= slideMainShape.Shapes.Count; i++)
            {
                var slival = slideMainShape.Shapes[i];

                if (slival.Id == mainShape.Id)
                {
                    currentShapeIndex = i;
                }
            }

            #endregion

            #region find

            // Wraps around: on a slide of four shapes, shape 4 leads to shape 1 and shape 2 leads
            // to shape 3.
            if (currentShapeIndex == slideMainShape.Shapes.Count)
            {
                //If it is the last shape, the next is the first shape
                var firstShapeInSlide = slideMainShape.Shapes[1];
                return firstShapeInSlide;
            }
            else
            {
                var nextShapeInSlide = slideMainShape.Shapes[currentShapeIndex + 1];
                return nextShapeInSlide;
            }

            #endregion
        }

        /// <summary>
        ///     Display the slide notes
        /// </summary>
        /// <param name="slide"></param>
        public void DisplaySlideNotes(Slide slide)
        {
            // SplitVertical is the percentage of the window used by the slide pane. When it is
            // above 90 the notes pane is nearly hidden, so it is set to 80 to bring the notes into
            // view; a user split of 90 or less is left as it is.
            if (!HasSlideNotes(slide))
            {
                return;
            }

            int ratio = 80;

            if (ConstantsPpt.Instance.Application.ActiveWindow.SplitVertical > 90)
            {
                ConstantsPpt.Instance.Application.ActiveWindow.SplitVertical = ratio;
            }
        }
        
        /// <summary>
        ///     Select the specified shape and scroll into it
        /// </summary>
        /// <param name="shape"></param>
        public void SelectAndDisplayShape(Shape shape)
        {
            // The visible area is padded by 20 points in width and height. A scrolling failure is
            // only logged, so the shape is still selected afterwards.
            try
            {
                ConstantsPpt.Instance.Application.ActiveWindow.ScrollIntoView(shape.Left, shape.Top,
                    shape.Width + 20f,
                    shape.Height + 20f, MsoTriState.msoTrue);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }

            shape.Select(true);
        }

        /// <summary>
        ///     Add a link to a cell in an excel file
        /// </summary>
        public void AddTextLink()
        {
            // Replaces the selected text with the value of one Excel cell that the user picks, and
            // turns it into a hyperlink carrying the link metadata. It uses the first running
            // Excel instance and its active workbook, and finally brings the presentation back to
            // the front.
            if (!HasTextSelection(true))
            {
                return;
            }

            var textRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange;
            
            var excelApplication = OfficeApplicationHandlerFactory.GetFirstExcelApplication();
            if (excelApplication == null)
            {
                NotificationManager.AddNotification(new Notification(
                    PuCommon.Properties.Translations.NOTIFICATION_TEXT_THERE_IS_CURRENTLY_NO_OPENED_WORKBOOK,
                    PuCommon.Properties.Translations.NOTIFICATION_TITLE_THERE_IS_CURRENTLY_NO_OPENED_WORKBOOK,
                    NotificationType.Information));
                return;
            }

            PuWorkbookManager.Activate(excelApplication.ActiveWorkbook);
            // InputBoxRange lets the user pick a range in Excel. A cancel yields null, and
            // anything other than one row by one column is refused with a notice.
            var range = excelApplication.InputBoxRange(
                PuCommon.Properties.Translations.SELECT_RANGE_TEXT_SELECT_THE_CELL_THAT_CONTAINS_THE_VALUE_TO_LINK_IN_YOUR_POWERPOINT_TEXT,
                PuCommon.Properties.Translations.SELECT_RANGE_TITLE_SELECT_THE_CELL_THAT_CONTAINS_THE_VALUE_TO_LINK_IN_YOUR_POWERPOINT_TEXT,
                null);
            
            if (range == null || range.Rows.Count != 1 || range.Columns.Count != 1)
            {
                NotificationManager.AddNotification(new Notification(
                    PuCommon.Properties.Translations.NOTIFICATION_TEXT_PLEASE_SELECT_A_SINGLE_CELL_IN_EXCEL,
                    PuCommon.Properties.Translations.NOTIFICATION_TITLE_PLEASE_SELECT_A_SINGLE_CELL_IN_EXCEL,
                    NotificationType.Information));
                return;
            }

            var worksheet = range.Parent as Worksheet;
            if (worksheet == null)
            {
                return;
            }

            var workbook = worksheet.Parent as Workbook;
            if (workbook == null)
            {
                return;
            }

            var excelFilePath = workbook.FullName;
            // The link source is the workbook path, sheet name and R1C1 address joined by !, for
            // example Book.xlsx!Sheet1!R2C3 for cell C2.
            var excelPptLinker = CreateExcelPptLinker(ExcelPptLinkType.ExcelRangePpt, excelFilePath + "!" + worksheet.Name + "!" + range.get_Address(Type.Missing, Type.Missing, XlReferenceStyle.xlR1C1, Type.Missing, Type.Missing));        

            // The link is kept only when the range link lookup reports Found; any other result
            // posts a notice and leaves the text untouched.
            var result = PuWorkbookManager.TryLinkExcelRange(excelPptLinker);

            if (result != ExcelPptLinkResultType.Found)
            {
                NotificationManager.AddNotification(new Notification(
                    PuCommon.Properties.Translations.NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT,
                    PuCommon.Properties.Translations.
                        NOTIFICATION_TITLE_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT,
                    NotificationType.Information));

                return;
            }

            // Once linked, the address part of the source is replaced by the linker's generated
            // Id.
            excelPptLinker.SourceFullName = excelFilePath + "!" + worksheet.Name + "!" + excelPptLinker.Id;

            // Range.Text returns the cell as Excel displays it, with number formatting applied.
            // The address is read again from the active workbook in A1 form.
            string text = ((Worksheet) excelApplication.ActiveWorkbook.Sheets[worksheet.Name]).Range[range.get_Address(XlReferenceStyle.xlA1, Type.Missing, Type.Missing, Type.Missing)].Text;
            DoUpdateTextLink(textRange, text, excelFilePath,
                range.get_Address(XlReferenceStyle.xlA1, Type.Missing, Type.Missing, Type.Missing), excelPptLinker);

            PuPresentationManager.Activate(ConstantsPpt.Instance.ActivePresentation);
        }

        /// <summary>
        /// Writes the cell text, or the cell address when that text is empty. A click opens the
        /// workbook at that address, and the serialized linker is stored in the hyperlink's screen
        /// tip. Always returns true.
        /// </summary>
        internal bool DoUpdateTextLink(TextRange textRange, string text, string excelFilePath, string address, ExcelPptLinker excelPptLinker)
        {
            if (!string.IsNullOrEmpty(text))
            {
                textRange.Text = text;
            }
            else
            {
                textRange.Text = address;
            }

            textRange.ActionSettings[PpMouseActivation.ppMouseClick].Action = PpActionType.ppActionHyperlink;
            textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.Address = excelFilePath;
            textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = address;
            textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.ScreenTip =
                excelPptLinker.Serialize();

            // Copies the colour of the run just before the link, so the linked text matches its
            // surroundings. Text that begins the shape keeps its own colour.
            var previousTextRange = GetPreviousTextRange(textRange);
            if (previousTextRange != null)
            {
                textRange.Font.Color.RGB = previousTextRange.Font.Color.RGB;
            }

            return true;
        }
        
        /// <summary>
        /// Finds the run whose start equals the range's start and returns the run before it. It
        /// returns null when the range's parent is not a text frame inside a shape, when no run
        /// starts there, or when the match is the first run.
        /// </summary>
        private TextRange GetPreviousTextRange(TextRange textRange)
        {
            if (textRange.Parent is TextFrame textFrame)
            {
                Shape shape = textFrame.Parent as Shape;

                if (shape != null)
                {
                    // Runs are numbered from 1, and a match on run 1 has no previous run.
                    for (var index = 1; index <= shape.TextFrame.TextRange.Runs().Count; index++)
                    {
                        var textRangeSelected = shape.TextFrame.TextRange.Runs(index);
                        if (textRangeSelected.Start == textRange.Start)
                        {
                            return index > 1 ? shape.TextFrame.TextRange.Runs(index-1) : null;
                        }
                    }
                }
            }

            return null;
        }

        internal ExcelPptLinker CreateExcelPptLinker(ExcelPptLinkType excelPptLinkType, string sourceFullName)
        {
            // Each linker gets a unique id: POWER_USER_LINK_ followed by a new GUID with dashes
            // turned into underscores.
            var prefix = "POWER_USER_LINK_" + PuCommon.Model.Helpers.Helper.GetNewGuid().Replace("-", "_");
            return new ExcelPptLinker(prefix, sourceFullName, excelPptLinkType);
        }

        /// <summary>
        ///     Change the case of the text in the selected <see cref="Shape" />
        ///     Change the first letter of the first sentence in each shape to uppercase
        ///     Change the first letter of the sentences to uppercase
        /// </summary>
        public void ChangeCaseSentenceCase()
        {
            if (!HasShapeOrTextSelection(true))
            {
                return;
            }

            // Matches a lowercase letter at the very start of the text, or a ?, ! or . followed by
            // whitespace and the next character. ExplicitCapture leaves the groups uncaptured, and
            // the whole match is uppercased, so only the letter changes. Without Multiline, ^
            // matches only the start of the whole text, so a new paragraph is capitalised only
            // when it follows such punctuation.
            var regex = new Regex(@"(^[a-z])|[?!.]\s+(.)",
                RegexOptions.ExplicitCapture);

            // A non-empty text selection is changed by itself. Otherwise every selected shape with
            // text is changed, and only that path records a usage count.
            if (HasTextSelection(false) &&
                !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                string lowerValue = ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text.ToLower();
                // The text is lowercased first, so hello. WORLD becomes Hello. World.
                string value = regex.Replace(lowerValue, (s) => s.Value.ToUpper());
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text =
                    value;
            }
            else
            {
                var count = 0;
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        string lowerValue = shape.TextFrame.TextRange.Text.ToLower();
                        string value = regex.Replace(lowerValue, (s) => s.Value.ToUpper());
                        shape.TextFrame.TextRange.Text = value;
                        count++;
                    }
                }

                FeatureUsages.FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", count);
            }
        }

        /// <summary>
        ///     Change the case of the text in the selected <see cref="Shape" />
        ///     Change the case of the text to lowercase
        /// </summary>
        public void ChangeCaseLowerCase()
        {
            if (!HasShapeOrTextSelection(true))
            {
                return;
            }

            // If a text is selected, change the case only for the text
            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                // Only the selected characters are lowercased, leaving the rest of the shape as it
                // is.
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text =
                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text.ToLower();
            }
            else
            {
                var count = 0;

                // Change the case for all selected shape
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        // Replaces the whole text of the shape with its lowercase form.
                        shape.TextFrame.TextRange.Text = shape.TextFrame.TextRange.Text.ToLower();
                        count++;
                    }
                }

                FeatureUsages.FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", count);
            }
        }

        /// <summary>
        ///     Change the case of the text in the selected <see cref="Shape" />
        ///     Change the case of the text to UpperCase
        /// </summary>
        public void ChangeCaseUpperCase()
        {
            if (!HasShapeOrTextSelection(true))
            {
                return;
            }

            // If a text is selected, change the case only for the text
            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                // Only the selected characters are uppercased.
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text =
                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text.ToUpper();
            }
            else
            {
                var count = 0;

                // Change the case for each selected shape
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        // Replaces the whole text of the shape with its uppercase form.
                        shape.TextFrame.TextRange.Text = shape.TextFrame.TextRange.Text.ToUpper();
                        count++;
                    }
                }

                FeatureUsages.FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", count);
            }
        }

        /// <summary>
        ///     Change the case of the text in the selected <see cref="Shape" />
        ///     Change the first letter of each word
        /// </summary>
        public void ChangeCaseCapitalizeEachWord()
        {
            if (!HasShapeOrTextSelection(true))
            {
                return;
            }

            // If a text is selected, change the case only for the text
            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;
                // Lowercased before ToTitleCase because ToTitleCase leaves words that are fully
                // uppercase unchanged, so HELLO world becomes Hello World. Culture rules come from
                // the current culture.
                string myText = textInfo.ToTitleCase(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text.ToLower());
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text = myText;
            }
            else
            {
                var count = 0;

                // Change the case for the selected shapes
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;
                        // Same lowercase-then-title-case step as the text branch, applied to each
                        // shape's whole text.
                        string myText = textInfo.ToTitleCase(shape.TextFrame.TextRange.Text.ToLower());
                        shape.TextFrame.TextRange.Text = myText;
                        count++;
                    }
                }

                FeatureUsages.FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", count);
            }
        }

        /// <summary>
        ///     Change the case of the text in the selected <see cref="Shape" />
        ///     Toggle the case of each letter
        /// </summary>
        public void ChangeCaseToggleCase()
        {
            if (!HasShapeOrTextSelection(true))
            {
                return;
            }

            // If a text is selected, change the case only for the text
            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                string myText = ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text;
                // The result is written back only when GetToggledStr returns a non-empty string.
                string myReturn = ChangeCaseHelper.GetToggledStr(myText);

                if (!string.IsNullOrEmpty(myReturn))
                {
                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text = myReturn;
                }
            }
            else
            {
                var count = 0;

                // Change the case for each selected shape
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        string myText = shape.TextFrame.TextRange.Text;
                        string myReturn = ChangeCaseHelper.GetToggledStr(myText);

                        // A shape is counted only when a toggled result was written to it.
                        if (!string.IsNullOrEmpty(myReturn))
                        {
                            shape.TextFrame.TextRange.Text = myReturn;
                            count++;
                        }
                    }
                }
                
                FeatureUsages.FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", count);
            }
        }

        /// <summary>
        ///     Change the case of the text in the selected <see cref="Shape" />
        ///     Turn to superscript
        /// </summary>
        public void ChangeCaseSuperscript()
        {
            if (!HasShapeOrTextSelection(true))
            {
                return;
            }

            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                // Sets the superscript font flag on the selected characters; the letters
                // themselves are not changed.
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Font.Superscript =
                    MsoTriState.msoTrue;
            }
            else
            {
                var count = 0;

                // Change the case for the selected shape
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        // Applies superscript to the whole text of each shape.
                        shape.TextFrame.TextRange.Font.Superscript = MsoTriState.msoTrue;
                        count++;
                    }
                }

                FeatureUsages.FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", count);
            }
        }

        /// <summary>
        ///     Change the case of the text in the selected <see cref="Shape" />
        ///     Turn to subscript
        /// </summary>
        public void ChangeCaseSubscript()
        {
            if (!HasShapeOrTextSelection(true))
            {
                return;
            }

            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                // Sets the subscript font flag on the selected characters; the letters themselves
                // are not changed.
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Font.Subscript =
                    MsoTriState.msoTrue;
            }
            else
            {
                var count = 0;

                // Change the case for the selected shapes
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        // Applies subscript to the whole text of each shape.
                        shape.TextFrame.TextRange.Font.Subscript = MsoTriState.msoTrue;
                        count++;
                    }
                }

                FeatureUsages.FeatureUsageManager.Update("PPT.CHANGE_CASE.APPLY", count);
            }
        }

        #region private

        /// <summary>
        /// The shared instance created by Instance and held for the life of the process.
        /// </summary>
        private static SlideManager _instance;

        /// <summary>
        /// Created once by the static initializer; Instance locks on it so only one thread can
        /// create the object.
        /// </summary>
        private static object Lock { get; } = new object();

        #endregion
    }
}
