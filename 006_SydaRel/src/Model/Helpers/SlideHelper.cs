/*
 * Drives the running PowerPoint instance through ConstantsPpt.Instance to insert shapes, pictures,
 * Harvey balls, sticky notes and summary slides, to edit text case and margins, and to link text
 * to Excel cells. Most commands begin with a selection guard such as HasShapeOrTextSelection or
 * HasTextSelection, which can post a warning notification and make the command return early; the
 * guards chain down to HasSelection. Inserted shapes go through the AddShape overloads, which
 * apply default styling and then write the requested geometry again. Picture insertion tries the
 * selected empty picture placeholder first, then any empty picture placeholder, then free
 * placement on the slide. The only shared state is ActiveSlideRange, which nothing in this class
 * assigns. Successful actions report usage counts through FeatureUsageHelper.
 */
using ZaltaVan.Model.Scientific;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Images;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Scientific.Geometry;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library.Pictures;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using SydaRel.Model.Clean.Cleaner;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.COM.Extensions;
using SydaRel.Model.StickyNotes;
using SydaRel.Model.Links;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Excel;
using ExcelPptLinkResultType = ZaltaVan.Model.Links.ExcelPptLinkResultType;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using Path = System.IO.Path;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Helpers
{
    internal static class SlideHelper
    {
        private const string MARKER_TO_DELETE = " ";

        /// <summary>
        /// Paragraph terminator that DoUpdateTextLink looks for and restores; PowerPoint text
        /// ranges end paragraphs with a bare carriage return, not CRLF.
        /// </summary>
        private const string EOL = "\r";

        /// <summary>gets the active slide index</summary>
        internal static int ActiveSlideIndex
        {
            // Reads the first slide of ActiveSlideRange; both a null range and any failure while
            // reading give 1, so callers always receive a usable 1-based index.
            get
            {
                try
                {
                    if (ActiveSlideRange == null)
                    { return 1; }

                    // SlideIndex is the slide's position in the presentation; COM collections are
                    // 1-based, so [1] is the first slide of the range.
                    return ActiveSlideRange[1].SlideIndex;
                }
                catch (Exception exception)
                {
                    exception.Error();
                    return 1;
                }
            }
        }

        /// <summary>gets the active slide number</summary>
        internal static int ActiveSlideNumber
        {
            // Same fallback rules as ActiveSlideIndex, but returns SlideNumber, the number
            // PowerPoint shows on the slide, which can differ from the position when the
            // presentation does not start numbering at 1.
            get
            {
                try
                {
                    if (ActiveSlideRange == null)
                    { return 1; }

                    return ActiveSlideRange[1].SlideNumber;
                }
                catch (Exception exception)
                {
                    exception.Error();
                    return 1;
                }
            }
        }

        #region AddShape
        /// <summary>adds a shape.</summary>
        public static Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            // Targets the active slide; the styling and geometry handling happen in the Slide
            // overload below.
            return AddShape(ConstantsPpt.Instance.ActiveSlide, msoAutoShapeType, left, top, width, height);
        }

        /// <summary>adds a shape.</summary>
        public static Shape AddShape(Slide slide, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            Shape shape = slide.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            // Default styling is applied through a PptShape wrapper that gets the undo service
            // from the add-in's service provider.
            new PptShape(shape, ThisAddIn.serviceProvider.GetService<IOfficeUndoService>()).SetDefaultShapeProperties();

            // Geometry is written again after the defaults are applied, so the returned shape has
            // exactly the requested left, top, width and height whatever the default properties
            // touch.
            shape.Left = left;
            shape.Top = top;
            shape.Width = width;
            shape.Height = height;

            return shape;
        }

        /// <summary>adds a shape.</summary>
        public static Shape AddDefaultShape(Slide slide, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            // Unlike AddShape, no default styling is applied and the geometry is not written a
            // second time; the shape keeps whatever PowerPoint gives a new autoshape.
            return slide.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
        }

        /// <summary>adds a shape.</summary>
        public static Shape AddShape(CustomLayout customLayout, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            // Same flow as the Slide overload, but the shape goes onto a custom layout, so it
            // appears on every slide that uses that layout.
            Shape shape = customLayout.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
            new PptShape(shape, ThisAddIn.serviceProvider.GetService<IOfficeUndoService>()).SetDefaultShapeProperties();

            shape.Left = left;
            shape.Top = top;
            shape.Width = width;
            shape.Height = height;

            return shape;
        }

        /// <summary>adds a textbox.</summary>
        public static Shape AddTextBox(Slide slide, MsoTextOrientation msoTextOrientation, float left, float top, float width, float height)
        {
            Shape shape = slide.Shapes.AddTextbox(msoTextOrientation, left, top, width, height);
            // Text boxes get CleanAfterInsert instead of the default shape properties; the
            // geometry is then set again so the box keeps the requested size after that cleanup.
            shape.CleanAfterInsert();

            shape.Left = left;
            shape.Top = top;
            shape.Width = width;
            shape.Height = height;

            return shape;
        }

        /// <summary>adds a line.</summary>
        public static Shape AddLine(float beginX, float beginY, float endX, float endY)
        {
            return AddLine(ConstantsPpt.Instance.ActiveSlide, beginX, beginY, endX, endY);
        }

        /// <summary>adds a line.</summary>
        public static Shape AddLine(Slide slide, float beginX, float beginY, float endX, float endY)
        {
            Shape shape = slide.Shapes.AddLine(beginX, beginY, endX, endY);
            // Lines get default line properties; no geometry is written again, so the endpoints
            // stay as passed.
            new PptShape(shape, ThisAddIn.serviceProvider.GetService<IOfficeUndoService>()).SetDefaultLineProperties();
            return shape;
        }

        /// <summary>Add picture</summary>
        /// <param name="fileName">Name of file.</param>
        /// <param name="linkToFile">Specifies whether the inserted picture is linked to the source file. Use msoTrue to link to the file. Use msoFalse to insert the picture without linking to the source file. Picture is a view of the file saved at the time of insertion. Cannot be msoTriStateMixed.</param>
        /// <param name="saveWithDocument">Specifies whether to save the picture with the presentation. Use msoTrue to save the picture with the presentation. Use msoFalse to pay the penalty for opening and closing the file. The location of the external picture must be retained if saveWithDocument is msoFalse. Cannot be msoTriStateMixed.</param>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        public static Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top)
        {
            // Targets the active slide and keeps the picture's native size.
            return AddPicture(ConstantsPpt.Instance.ActiveSlide, fileName, linkToFile, saveWithDocument, left, top);
        }

        /// <summary>Add picture</summary>
        /// <param name="fileName">Name of file.</param>
        /// <param name="linkToFile">Specifies whether the inserted picture is linked to the source file. Use msoTrue to link to the file. Use msoFalse to insert the picture without linking to the source file. Picture is a view of the file saved at the time of insertion. Cannot be msoTriStateMixed.</param>
        /// <param name="saveWithDocument">Specifies whether to save the picture with the presentation. Use msoTrue to save the picture with the presentation. Use msoFalse to pay the penalty for opening and closing the file. The location of the external picture must be retained if saveWithDocument is msoFalse. Cannot be msoTriStateMixed.</param>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        /// <param name="width">The with.</param>
        /// <param name="height">The height.</param>
        public static Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width, float height)
        {
            // Targets the active slide with an explicit size.
            return AddPicture(ConstantsPpt.Instance.ActiveSlide, fileName, linkToFile, saveWithDocument, left, top, width, height);
        }

        /// <summary>Add picture</summary>
        /// <param name="fileName">Name of file.</param>
        /// <param name="linkToFile">Specifies whether the inserted picture is linked to the source file. Use msoTrue to link to the file. Use msoFalse to insert the picture without linking to the source file. Picture is a view of the file saved at the time of insertion. Cannot be msoTriStateMixed.</param>
        /// <param name="saveWithDocument">Specifies whether to save the picture with the presentation. Use msoTrue to save the picture with the presentation. Use msoFalse to pay the penalty for opening and closing the file. The location of the external picture must be retained if saveWithDocument is msoFalse. Cannot be msoTriStateMixed.</param>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        public static Shape AddPicture(Slide slide, string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top)
        {
            // Width and height of -1 make PowerPoint use the picture's native size; callers such
            // as InsertImageInSlide depend on that before they rescale.
            return slide.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, -1, -1);
        }

        /// <summary>Add picture</summary>
        /// <param name="fileName">Name of file.</param>
        /// <param name="linkToFile">Specifies whether the inserted picture is linked to the source file. Use msoTrue to link to the file. Use msoFalse to insert the picture without linking to the source file. Picture is a view of the file saved at the time of insertion. Cannot be msoTriStateMixed.</param>
        /// <param name="saveWithDocument">Specifies whether to save the picture with the presentation. Use msoTrue to save the picture with the presentation. Use msoFalse to pay the penalty for opening and closing the file. The location of the external picture must be retained if saveWithDocument is msoFalse. Cannot be msoTriStateMixed.</param>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        /// <param name="width">The with.</param>
        /// <param name="height">The height.</param>
        public static Shape AddPicture(Slide slide, string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width, float height)
        {
            return slide.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, width, height);
        }

        /// <summary>gets the slide width</summary>
        internal static float SlideWidth
        {
            // In points, always from the application's active presentation, even when a caller
            // works with another presentation object.
            get { return ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth; }
        }

        /// <summary>gets the slide height</summary>
        internal static float SlideHeight
        {
            get { return ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight; }
        }
        #endregion

        /// <summary>
        /// A percentage of -1 inserts nothing. Otherwise two 25-point shapes are created with their
        /// top-left corner at the slide centre: a white oval with a thin outline behind a pie shape
        /// filled with the chosen colour.
        /// </summary>
        internal static void InsertHarvey(int percentage, PuColor puColor)
        {
            LogHelper.Information("Inserting an harvey ball");

            // Clearing a shape selection first lets the later Select(false) calls build a
            // selection that holds only the two new shapes, which Group then turns into one group.
            UnSelectShapes();
            if (percentage != -1)
            {
                Slide slide = ConstantsPpt.Instance.ActiveSlide;
                Shape back = AddShape(slide, MsoAutoShapeType.msoShapeOval, SlideWidth / 2f, SlideHeight / 2f, 25f, 25f);
                back.Fill.ForeColor.SetColor(ColorHelper.WhiteColor);
                back.Line.Weight = 0.25f;
                Shape front = AddShape(slide, MsoAutoShapeType.msoShapePie, SlideWidth / 2f, SlideHeight / 2f, 25f, 25f);
                // Rotating by 270 degrees makes the slice start from the top of the circle instead
                // of from the right.
                front.IncrementRotation(270);
                front.Line.Visible = MsoTriState.msoFalse;
                // The percentage is scaled to degrees of the pie: for example 25 gives 25 * 360 /
                // 100 = 90, a quarter slice.
                front.Adjustments[2] = percentage * 360 / 100f;
                back.Line.ForeColor.SetColor(puColor);
                front.Fill.ForeColor.SetColor(puColor);
                // At 0 the pie would still show a sliver, so it is painted white and the outlined
                // oval is brought to the front, leaving an empty ball.
                if (percentage == 0)
                {
                    front.Fill.ForeColor.SetColor(ColorHelper.WhiteColor);
                    back.ZOrder(MsoZOrderCmd.msoBringToFront);
                }

                back.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_OVAL";
                front.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY_BALL";
                // Select(false) adds to the current selection instead of replacing it, so both
                // shapes end up selected together.
                back.Select(false);
                front.Select(false);

                Shape harvey = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
                // Locking the aspect ratio keeps the grouped ball round when it is resized.
                harvey.LockAspectRatio = MsoTriState.msoTrue;
                harvey.Name = "POWER_USER_CONTEXTUAL_SHAPES_HARVEY";

                // The tags mark the group as a contextual shape and store the percentage, so the
                // value can be read back from the shape later.
                harvey.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_HARVEY");
                harvey.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_HARVEY_PERCENTAGE", percentage.ToString());
                harvey.Select(MsoTriState.msoTrue);

                FeatureUsageHelper.Update("PPT.DIAGRAMS.HARVEY.INSERT", 1);
            }
        }

        internal static void InsertImage(IPresentationPpt activePresentation, Slide activeSlide, PuLibraryItemResource puImage, bool isIcon, bool canRecolorIcons, float insertFactor)
        {
            // Library items such as icons are placed in the Large format; isIcon and insertFactor
            // decide whether they are later resized as icons.
            InsertImage(activePresentation, activeSlide, puImage, PuPhotoFormat.Large, isIcon, canRecolorIcons, insertFactor);
        }

        internal static void InsertImage(IPresentationPpt activePresentation, Slide activeSlide, PuLibraryItemResource puImage, PexelPhotoFormat format)
        {
            // Converts the photo source's format to the internal one; an unmapped value throws
            // InvalidEnumArgumentException.
            InsertImage(activePresentation, activeSlide, puImage, GetPuPhotoInsertionFormat(format), false, false, 1);
        }

        internal static void InsertImage(IPresentationPpt activePresentation, Slide activeSlide, PuLibraryItemResource puImage, PuUnsplashPhotoFormat format)
        {
            InsertImage(activePresentation, activeSlide, puImage, GetPuPhotoInsertionFormat(format), false, false, 1);
        }

        internal static void InsertImage(IPresentationPpt activePresentation, Slide activeSlide, PuLibraryItemResource puImage)
        {
            // Without a format the picture covers the full slide and is never treated as an icon.
            InsertImage(activePresentation, activeSlide, puImage, PuPhotoFormat.FullSlide, false, false, 1);
        }

        /// <summary>
        /// Fixed mapping, e.g. Tiny to Square, Small to PanoramicLeft, Large2X to PanoramicRight
        /// and Original to FullSlide; any other value throws.
        /// </summary>
        private static PuPhotoFormat GetPuPhotoInsertionFormat(PexelPhotoFormat format)
        {
            switch (format)
            {
                case PexelPhotoFormat.Portrait: return PuPhotoFormat.Portrait;
                case PexelPhotoFormat.Tiny: return PuPhotoFormat.Square;
                case PexelPhotoFormat.Small: return PuPhotoFormat.PanoramicLeft;
                case PexelPhotoFormat.Landscape: return PuPhotoFormat.Landscape;
                case PexelPhotoFormat.Large2X: return PuPhotoFormat.PanoramicRight;
                case PexelPhotoFormat.Original: return PuPhotoFormat.FullSlide;
                default: throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Squarish maps to Square, landscape to PanoramicLeft and Small to FullSlide; any other
        /// value throws.
        /// </summary>
        private static PuPhotoFormat GetPuPhotoInsertionFormat(PuUnsplashPhotoFormat format)
        {
            switch (format)
            {
                case PuUnsplashPhotoFormat.portrait: return PuPhotoFormat.Portrait;
                case PuUnsplashPhotoFormat.squarish: return PuPhotoFormat.Square;
                case PuUnsplashPhotoFormat.landscape: return PuPhotoFormat.PanoramicLeft;
                case PuUnsplashPhotoFormat.Small: return PuPhotoFormat.FullSlide;
                default: throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Insertion cascade: a selected empty picture placeholder wins, then, for non-icons only,
        /// the first empty picture placeholder on the slide, and otherwise free placement with
        /// format-dependent sizing.
        /// </summary>
        private static void InsertImage(IPresentationPpt activePresentation, Slide activeSlide, PuLibraryItemResource puImage, PuPhotoFormat format, bool isIcon, bool canRecolorIcons, float insertFactor)
        {
            if (TryInsertImageInSelectedPlaceholder(activePresentation, activeSlide, puImage, isIcon, canRecolorIcons))
            {
                return;
            }
            // Icons never fill an unselected placeholder; they fall through to free placement,
            // where ResizeIconShape gives them their icon size.
            if (isIcon == false)
            {
                if (TryInsertImageInAnyPlaceholder(activeSlide, puImage))
                { return; }
            }

            InsertImageInSlide(activePresentation, activeSlide, puImage, format, isIcon, canRecolorIcons, insertFactor);
        }

        private static void InsertImageInSlide(IPresentationPpt activePresentation, Slide activeSlide, PuLibraryItemResource puImage, PuPhotoFormat format, bool isIcon, bool canRecolorIcons, float insertFactor)
        {
            try
            {
                // Clears a shape selection so that the Select(false) at the end leaves only the
                // new picture selected.
                UnSelectShapes();

                float slideHeight = activePresentation.SlideHeight;

                Shape pictureShape;
                // The picture is added inside a PlaceholderDiscardHelper scope for the slide, and
                // at its native size, because -1 is passed for the position.
                using (new PlaceholderDiscardHelper(activeSlide))
                {
                    pictureShape = AddPicture(activeSlide, puImage.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, -1, -1);
                }
                // Moving the picture to -1,-1 and, below, growing a dimension to the slide size
                // plus 2 makes it reach one point past each slide edge, e.g. from -1 to 961 on a
                // 960-point-wide slide.
                pictureShape.Left = -1;
                pictureShape.Top = -1;
                if ((format == PuPhotoFormat.Portrait || format == PuPhotoFormat.FullSlide))
                {
                    // Compares how tall the picture is relative to the slide with how wide it is.
                    // For a 960x540 slide and an 800x600 picture: 600/540 = 1.11 > 800/960 = 0.83,
                    // so this is true.
                    bool isHeightMaxSizedInsteadOfWidth = pictureShape.Height / SlideHeight > pictureShape.Width / SlideWidth;

                    if (format == PuPhotoFormat.Portrait)
                    {
                        // Portrait reverses the choice: a relatively tall picture is fitted to the
                        // slide height instead of its width, so the whole picture shows
                        // vertically.
                        isHeightMaxSizedInsteadOfWidth = !isHeightMaxSizedInsteadOfWidth;
                    }

                    if (isHeightMaxSizedInsteadOfWidth)
                    {
                        // For FullSlide, a relatively tall picture is stretched to the slide width
                        // (962 in the example); with its aspect ratio locked, the height follows
                        // and overflows, so the picture covers the slide.
                        pictureShape.Width = SlideWidth + 2;
                    }
                    else
                    {
                        pictureShape.Height = SlideHeight + 2;
                    }
                }

                if (isIcon)
                {
                    ResizeIconShape(pictureShape, insertFactor);
                    // Only the top is recentred, using the height of the presentation passed in;
                    // the left edge stays at -1.
                    pictureShape.Top = (slideHeight - pictureShape.Height) / 2f; //we re-position the top of the picture when the image is an icon, after resizing it.

                    SetIconProperties(pictureShape, puImage, canRecolorIcons);
                    // Locking the aspect ratio after resizing keeps later manual resizes of the
                    // icon proportional.
                    pictureShape.LockAspectRatio = MsoTriState.msoTrue;
                }

                pictureShape.Select(false);
            }
            catch (Exception ex)
            { NotificationManager.AddErrorNotification(ex, true); }
        }

        private static bool IsEmptyPicturePlaceholder(Shape shape)
        {
            // PlaceholderFormat throws on shapes that are not placeholders, so callers filter with
            // IsPlaceholder first. A placeholder counts as empty when it is a picture placeholder
            // that does not yet contain a picture.
            return shape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderPicture && shape.PlaceholderFormat.ContainedType != MsoShapeType.msoPicture;
        }

        private static bool TryInsertImageInSelectedPlaceholder(IPresentationPpt activePresentation, Slide activeSlide, PuLibraryItemResource puImage, bool isIcon, bool canRecolorIcons)
        {
            // Only a shape selection can hold a placeholder to fill; a text or slide selection
            // goes straight to the next step of the cascade.
            if (activePresentation.Application.ActiveWindow.Selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return false;
            }

            try //try to insert in the selected place-holder(not always the image will be placed in the place-holder (mes creased part at the left of the corner panel), that is why  this part of the code is in a try-catch block
            {
                // Where(IsPlaceholder) runs before IsEmptyPicturePlaceholder so that
                // PlaceholderFormat is only read on placeholders; the first matching selected
                // shape is used.
                Shape emptyPicturePlaceholder = activePresentation.Application.ActiveWindow.Selection.ShapeRange.Cast<Shape>().Where(PptShapeExtension.IsPlaceholder).FirstOrDefault(IsEmptyPicturePlaceholder);
                if (emptyPicturePlaceholder == null)
                {
                    return false;
                }

                int emptyPicturePlaceholderId = emptyPicturePlaceholder.Id;

                Shape pictureShape;
                // The placeholder's Id is passed to PlaceholderDiscardHelper, and the picture
                // takes the placeholder's exact bounds, so it lands where the placeholder was.
                using (new PlaceholderDiscardHelper(activeSlide, emptyPicturePlaceholderId))
                {
                    pictureShape = AddPicture(activeSlide, puImage.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, emptyPicturePlaceholder.Left, emptyPicturePlaceholder.Top, emptyPicturePlaceholder.Width, emptyPicturePlaceholder.Height);
                }

                // Icons put here keep the placeholder's size: only alternative text and colour are
                // set, with no ResizeIconShape.
                if (isIcon)
                {
                    SetIconProperties(pictureShape, puImage, canRecolorIcons);
                }
                return true;
            }
            catch (COMException ex)
            {
                ex.Error();
                return false;
            }
        }

        private static bool TryInsertImageInAnyPlaceholder(Slide activeSlide, PuLibraryItemResource puImage)
        {
            try //try to insert in a placeholder(the image will be placed there full-sized). In many cases, no place-holder exist in front, so we catch errors
            {
                // Placeholders holds only placeholder shapes, so PlaceholderFormat can be read
                // directly; the first empty picture placeholder in collection order is used.
                Shape picturePlaceholder = activeSlide.Shapes.Placeholders.Cast<Shape>().FirstOrDefault(IsEmptyPicturePlaceholder);

                if (picturePlaceholder != null)
                {
                    // The picture takes the placeholder's bounds. Unlike the selected-placeholder
                    // path, no PlaceholderDiscardHelper scope is used and the picture is not
                    // selected.
                    AddPicture(activeSlide, puImage.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, picturePlaceholder.Left, picturePlaceholder.Top, picturePlaceholder.Width, picturePlaceholder.Height);
                    return true;
                }

                return false;
            }
            catch (COMException ex)
            {
                ex.Error();
                return false;
            }
        }

        private static void SetIconProperties(Shape shapeIcon, PuLibraryItemResource puImage, bool canRecolorIcons)
        {
            // The alternative text key and value mark the shape as an inserted icon, whatever its
            // colour.
            shapeIcon.SetAlternativeTextKeyValue("POWER_USER_SHAPE_ICON", "POWER_USER_SHAPE_ICON_STYLE_1");

            // Recolouring depends on both the item and the caller's flag; line and fill are only
            // painted when the shape has them, using the hex colour from the user settings.
            if (puImage.CanRecolor(canRecolorIcons))
            {
                if (shapeIcon.HasLine())
                {
                    shapeIcon.Line.ForeColor.SetColor(new PuColor(UserSettingsManagerPu.Instance.LibraryIconsDefaultInsertionColor.HexaColor));
                }

                if (shapeIcon.HasFill())
                {
                    shapeIcon.Fill.ForeColor.SetColor(new PuColor(UserSettingsManagerPu.Instance.LibraryIconsDefaultInsertionColor.HexaColor));
                }
            }
        }

        internal static void ResizeIconShape(Shape shape, float insertFactor)
        {
            // Starts from a 60x60 box and lets SetPreviewSize derive the icon size from the
            // shape's current size, then scales by insertFactor; if the derived size were 60x40
            // and the factor 2, the shape would become 120x80.
            PuSize iconSize = new PuSize(60, 60);
            iconSize.SetPreviewSize(shape.Width, shape.Height);

            shape.Width = iconSize.Width * insertFactor;
            shape.Height = iconSize.Height * insertFactor;
        }

        /// <summary>
        /// Same sizing as the Shape overload, applied to a whole range at once.
        /// </summary>
        internal static void ResizeIconShape(ShapeRange shape, float insertFactor)
        {
            PuSize iconSize = new PuSize(60, 60);
            iconSize.SetPreviewSize(shape.Width, shape.Height);

            shape.Width = iconSize.Width * insertFactor;
            shape.Height = iconSize.Height * insertFactor;
        }
        
        internal static void ManageTools(SydaRel.Model.Enums.InsertTool insertTool, IPuServiceProvider serviceProvider)
        {
            // The InsertTool value is cast by number to InsertToolType, so both enums must keep
            // matching numeric values for the right tool to open.
            SydaRel.Views.Content.Tools.InsertToolsView view = new SydaRel.Views.Content.Tools.InsertToolsView((SydaRel.Model.Tools.InsertToolType)insertTool, serviceProvider);
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        /// <summary>
        /// Toggles margins shape by shape: a shape that has margins loses them, and a shape without
        /// them gets defaults. A mixed selection is therefore flipped per shape, not set to one
        /// state.
        /// </summary>
        internal static void ToggleInternalMargins()
        {
            if (!HasShapeOrTextSelection(true))
            { return; }

            int count = 0;

            for (int i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                Shape shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[i];
                // Removal is tried first; only when nothing was removed is adding tried, and only
                // additions raise the usage count.
                if (!TryRemoveInternalMargins(shape))
                {
                    if (TryAddInternalMargins(shape))
                    {
                        count++;
                    }
                }
            }

            FeatureUsageHelper.Update("PPT.TEXT_AND_SHAPES.CHANGE", count);
        }

        internal static bool TryRemoveInternalMargins(Shape shape)
        {
            if (HasInternalMargins(shape))
            {
                // Clears the ruler indentation as well as all four text frame margins, so
                // HasInternalMargins reports false afterwards.
                shape.RemoveRulerIndentation();
                shape.TextFrame2.MarginBottom = 0;
                shape.TextFrame2.MarginTop = 0;
                shape.TextFrame2.MarginLeft = 0;
                shape.TextFrame2.MarginRight = 0;
                return true;
            }
            return false;
        }

        internal static bool HasInternalMargins()
        {
            if (HasShapeOrTextSelection(false) == false)
            { return false; }

            // Text selections can come from contexts without a shape range, so this check prevents
            // reading ShapeRange where it is not supported.
            if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.SupportsShapeRange() == false)
            {
                return false;
            }

            // True as soon as any selected shape has margins; shapes are checked in selection
            // order.
            for (int i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                if (HasInternalMargins(ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[i]))
                {
                    return true;
                }
            }

            return false;
        }

        internal static bool HasInternalMargins(Shape shape)
        {
            if (shape.HasText() == false)
            { return false; }

            // Ruler indentation alone counts as a margin, whatever the frame margins are.
            if (shape.HasRulerIndentation())
            {
                return true;
            }

            // All four margins must pass HasValue; a shape where only some margins pass counts as
            // having none, and TryAddInternalMargins will then overwrite all four.
            if (shape.TextFrame2.MarginTop.HasValue() && shape.TextFrame2.MarginLeft.HasValue() && shape.TextFrame2.MarginRight.HasValue() && shape.TextFrame2.MarginBottom.HasValue())
            {
                return true;
            }

            return false;
        }

        internal static bool TryAddInternalMargins(Shape shape)
        {
            if (shape.HasText() == false)
            { return false; }

            // Ruler indentation is always removed, even when the margins are left as they are and
            // false is returned.
            shape.RemoveRulerIndentation();
            if (!shape.TextFrame2.MarginTop.HasValue() || !shape.TextFrame2.MarginLeft.HasValue() || !shape.TextFrame2.MarginRight.HasValue() || !shape.TextFrame2.MarginBottom.HasValue())
            {
                // Defaults in points: 3 at top and bottom, 7 at left and right.
                shape.TextFrame2.MarginBottom = 3f;
                shape.TextFrame2.MarginTop = 3f;
                shape.TextFrame2.MarginLeft = 7f;
                shape.TextFrame2.MarginRight = 7f;
                return true;
            }

            return false;
        }

        internal static void PipetteCopyFormat(IPuServiceProvider serviceProvider)
        {
            if (!HasShapeOrTextSelection(true))
            { return; }

            ShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            // The format can only be copied from one shape, so a multi-shape selection only gets a
            // warning.
            if (shapeRange.Count > 1)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ONLY_ONE_SHAPE_MUST_BE_SELECTED, Translations.NOTIFICATION_TITLE_ONLY_ONE_SHAPE_MUST_BE_SELECTED, NotificationType.Warning));
            }
            else
            {
                Shape shape = shapeRange[1];
                if (shape.IsGroup())
                {
                    // Groups are refused; the warning carries an action that ungroups the current
                    // selection through UnGroupShape.
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_UNGROUP_SHAPES_BEFORE_USING_THE_PIPETTE, Translations.NOTIFICATION_TITLE_PLEASE_UNGROUP_SHAPES_BEFORE_USING_THE_PIPETTE, NotificationType.Warning, () => UnGroupShape(serviceProvider.GetService<IOfficeUndoService>())));
                }
                else
                {
                    // The copied format is stored in the smart painter service, which
                    // PipetteApplyFormat later reads through CanPaste and the apply dialog.
                    serviceProvider.GetService<SydaRel.Model.SmartPainter.IPptSmartPainterService>().CreateCopyFormatInformation(new PptShape(shape, serviceProvider.GetService<IOfficeUndoService>()));
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_BEEN_COPIED_USE_PIPETTE_APPLY_TO_REUSE_ITS_PROPERTIES_ON_ANOTHER_SHAPE, Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_BEEN_COPIED_USE_PIPETTE_APPLY_TO_REUSE_ITS_PROPERTIES_ON_ANOTHER_SHAPE, NotificationType.Success));
                }
            }
        }

        internal static void PipetteApplyFormat(IPuServiceProvider serviceProvider)
        {
            SydaRel.Model.SmartPainter.IPptSmartPainterService pptPipetteService = serviceProvider.GetService<SydaRel.Model.SmartPainter.IPptSmartPainterService>();
            // Without a prior PipetteCopyFormat there is nothing to apply, so a warning is shown
            // and no dialog opens.
            if (!pptPipetteService.CanPaste)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_YOU_MUST_CHOOSE_A_SHAPE_AND_COPY_ITS_FORMAT_BEFORE, Translations.NOTIFICATION_TITLE_YOU_MUST_CHOOSE_A_SHAPE_AND_COPY_ITS_FORMAT_BEFORE, NotificationType.Warning));
                return;
            }

            SydaRel.Views.SmartPainter.SmartPainterApplyFormatView view = new SydaRel.Views.SmartPainter.SmartPainterApplyFormatView(pptPipetteService, serviceProvider);
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        internal static PptTextRange GetSmartRewordingTextRangeSelected(IOfficeUndoService undoService, INotificationManager notificationManager)
        {
            if (!HasTextSelection(true))
            { return null; }

            PptTextRange textRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.TextRange2;

            // A caret with no selected characters falls back to the whole text of the selected
            // shape.
            if (textRange.Text.Length == 0) //no selection, only a blinking caret
            {
                return GetSmartRewordingTextRangeInShape(undoService, notificationManager);
            }

            // Whitespace-only selections, e.g. a single space or a paragraph break, are refused
            // with a warning and give null.
            if (textRange.Text.Trim().Length == 0)
            {
                notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_NO_TEXT_SELECTED, Translations.NOTIFICATION_TITLE_NO_TEXT_SELECTED, NotificationType.Warning), true);
                return null;
            }

            return textRange;
        }

        /// <summary>
        /// Returns the full text of exactly one non-group shape that has text, or null after a
        /// warning that explains which condition failed.
        /// </summary>
        internal static PptTextRange GetSmartRewordingTextRangeInShape(IOfficeUndoService undoService, INotificationManager notificationManager)
        {
            if (!HasShapeOrTextSelection(true))
            { return null; }

            ShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            if (shapeRange.Count > 1)
            {
                notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ONLY_ONE_SHAPE_MUST_BE_SELECTED, Translations.NOTIFICATION_TITLE_ONLY_ONE_SHAPE_MUST_BE_SELECTED, NotificationType.Warning), true);
                return null;
            }

            Shape shape = shapeRange[1];
            if (shape.IsGroup())
            {
                notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_UNGROUP_SHAPES_BEFORE_USING_AI_REWORDING, Translations.NOTIFICATION_TITLE_PLEASE_UNGROUP_SHAPES_BEFORE_USING_AI_REWORDING, NotificationType.Warning, () => UnGroupShape(undoService)), true);
                return null;
            }

            if (!shape.HasText())
            {
                notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME, Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME, NotificationType.Warning), true);
                return null;
            }

            // The range is wrapped with the undo service so edits made through PptTextRange can be
            // undone.
            return new PptTextRange(shape.TextFrame.TextRange, undoService);
        }

        internal static void StraightenLine()
        {
            if (!HasShapeSelection(true))
            { return; }

            bool hasOnlyLines = false;
            int strangeShapesCount = 0;
            int straitenedLinesCount = 0;
            
            for (int i = 1; i <= ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange.Count; i++)
            {
                PptShape shape = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange[i];

                // Only shapes that IsLine accepts are straightened; every other selected shape
                // raises strangeShapesCount.
                if (shape.IsLine()) //only works for lines, not vectors with bow, etc.
                {
                    // Convert.ToInt32 rounds, so a line whose width or height rounds to 0 is
                    // treated as already straight and left alone.
                    if (Convert.ToInt32(shape.Width) != 0 && Convert.ToInt32(shape.Height) != 0) //we do that to avoid choosing the height value when the straighten button appears, if width = 0, it means that we have a vertical line, with just a height number. The opposite, too.
                    {
                        // The smaller extent collapses to zero: width 100 and height 3 gives a
                        // horizontal line, width 2 and height 80 a vertical one.
                        if (shape.Width < shape.Height)
                        {
                            shape.Width = 0;
                        }
                        else
                        {
                            shape.Height = 0;
                        }
                        // hasOnlyLines becomes true as soon as one line is straightened.
                        hasOnlyLines = true;
                        straitenedLinesCount++;
                    }
                }
                else
                {
                    strangeShapesCount++;
                }
            }

            // The warning appears only when a non-line was selected and nothing was straightened;
            // otherwise the counter is updated with the number straightened, which can be 0.
            if (strangeShapesCount > 0 && hasOnlyLines == false)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ONLY_LINE_OR_ARROWS_CAN_BE_STRAIGHTENED, Translations.NOTIFICATION_TITLE_ONLY_LINE_OR_ARROWS_CAN_BE_STRAIGHTENED, NotificationType.Warning));
            }
            else
            {
                ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.STRAIGHTEN_LINE.APPLY", straitenedLinesCount);
            }
        }

        internal static void InsertMiniSlide()
        {
            // Clears a shape selection before the dialog opens.
            UnSelectShapes();
            Views.Content.InsertSlidePicView view = new Views.Content.InsertSlidePicView(ConstantsPpt.Instance.Application, ThisAddIn.serviceProvider.GetService<IOfficeColorManager>(), ThisAddIn.serviceProvider.GetService<SydaRel.Model.COM.ISlideHelper>());
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        internal static string DoExportMiniSlide(int slideIndex)
        {
            // Builds a fresh output path named after a mini slide with a .png extension and
            // exports into it.
            string miniSlidePath = ApplicationPaths.GetAvailableOutputFilePath("Mini slide", ".png");
            return DoExportMiniSlide(slideIndex, miniSlidePath);
        }

        internal static string DoExportMiniSlide(int slideIndex, string miniSlidePath)
        {
            try
            {
                // The export width is the slide width in points, truncated to an integer; the
                // height keeps the slide's proportions, e.g. 720 x 540 gives 720 and 540 pixels.
                int slideWidth = (int)ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth;
                int slideHeight = Convert.ToInt32(slideWidth * SlideHeight / SlideWidth);
                
                PresentationExportHelper.ExportSlideToPNG(ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex], miniSlidePath, slideWidth, slideHeight);
                return miniSlidePath;
            }
            catch (Exception ex)
            {
                ex.Error();
                // On failure the error is logged and an empty string is returned instead of a
                // path, so callers must check for it.
                return string.Empty;
            }
        }

        internal static void CreateSummary()
        {
            if (!HasSlideSelection(true))
            { return; }

            // A summary needs a layout to copy from slide 2, so presentations with fewer than two
            // slides are refused.
            if (ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count < 2)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_YOU_NEED_AT_LEAST_2_SLIDES_TO_CREATE_A_SUMMARY, Translations.NOTIFICATION_TITLE_YOU_NEED_AT_LEAST_2_SLIDES_TO_CREATE_A_SUMMARY, NotificationType.Warning));
                return;
            }

            SlideRange slidesAvailable = ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange;
            // Starts at the slide count and keeps the lowest index among the selected slides; the
            // summary is inserted there, before the first selected slide.
            int firstIndex = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
            for (int i = 1; i <= slidesAvailable.Count; i++)
            {
                Slide slide = slidesAvailable[i];
                firstIndex = Math.Min(firstIndex, slide.SlideIndex);
            }

            //creation of nex slide
            ConstantsPpt.Instance.Application.ActivePresentation.Slides.AddSlide(firstIndex, ConstantsPpt.Instance.Application.ActivePresentation.Slides[2].CustomLayout);
            // After AddSlide the new slide sits at firstIndex and every selected slide moves down
            // one place, so the indexes read from them later are the shifted positions.
            Slide newSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[firstIndex];

            //set title 
            RemoveShapes(newSlide);
            // With margins of one fourteenth of the slide, a 960x540 slide gives a title box at
            // 68.6, 38.6 sized 822.9 x 77.1, that is two fourteenths of the height.
            AddTextBox(newSlide, MsoTextOrientation.msoTextOrientationHorizontal, SlideWidth / 14f, SlideHeight / 14f, SlideWidth - (2 * (SlideWidth / 14f)), SlideHeight - (12 * (SlideHeight / 14f))).TextFrame.TextRange.Text = Translations.SUMMARY;
            // The body box starts four fourteenths down (154.3 on a 540-point slide) and is nine
            // fourteenths tall (347.1), ending one fourteenth above the bottom.
            Shape shape = AddTextBox(newSlide, MsoTextOrientation.msoTextOrientationHorizontal, SlideWidth / 14f, SlideHeight / 14f + (3 * (SlideHeight / 14f)), SlideWidth - (2 * (SlideWidth / 14f)), SlideHeight - (5 * (SlideHeight / 14f)));
            shape.TextFrame.TextRange.Font.Size = 14;

            //titles organised
            List<int> lstIndexSlideSelected = new List<int>();
            for (int i = 1; i <= slidesAvailable.Count; i++)
            {
                Slide slideSelected = slidesAvailable[i];
                lstIndexSlideSelected.Add(slideSelected.SlideIndex);
            }
            // The sorted indexes decide the order of the titles: each pass writes the selected
            // slide with the smallest remaining index.
            lstIndexSlideSelected.Sort();

            #region Non-existing titles
            List<string> lstTitleAllreadyAdd = new List<string>();
            //write titles of all non existing tiltes firtst
            for (int i = 0; i < slidesAvailable.Count; i++)
            {
                // Inner search for the slide whose index heads the sorted list; only slides with a
                // title placeholder are written and removed from the list.
                for (int j = 1; j <= slidesAvailable.Count; j++)
                {
                    Slide slideSelected = slidesAvailable[j];
                    if (slideSelected.SlideIndex == lstIndexSlideSelected[0])
                    {
                        if (slideSelected.Shapes.HasTitle == MsoTriState.msoTrue)
                        {
                            string title = slideSelected.Shapes.Title.TextFrame.TextRange.Text;
                            if (string.IsNullOrEmpty(title))
                            {
                                // An empty title is replaced by a translated text holding the
                                // slide index, so every line in the summary has text.
                                title = string.Format(Translations.SLIDE_X_HAS_NO_TITLE, slideSelected.SlideIndex.ToString());
                            }

                            // A repeated title gets a suffix holding the slide index, so each line
                            // is distinct and the later Find lands on the right line.
                            if (lstTitleAllreadyAdd.Contains(title))
                            {
                                title += string.Format(Translations.SLIDE_X_LOWER, slideSelected.SlideIndex.ToString());
                            }

                            shape.TextFrame.TextRange.Text += title + Environment.NewLine;
                            lstTitleAllreadyAdd.Add(title);

                            lstIndexSlideSelected.Remove(slideSelected.SlideIndex);
                            break;
                        }
                    }
                }
            }
            #endregion

            #region Existing titles
            // The sorted index list is rebuilt because the first pass emptied it; the second pass
            // walks the slides in the same order to attach hyperlinks.
            lstIndexSlideSelected = new List<int>();
            for (int i = 1; i <= slidesAvailable.Count; i++)
            {
                Slide slideSelected = slidesAvailable[i];
                lstIndexSlideSelected.Add(slideSelected.SlideIndex);
            }
            lstIndexSlideSelected.Sort();

            int limitSearch = lstIndexSlideSelected.Count;
            // PowerPoint stores paragraph breaks as carriage returns, so CRLF and CR are both
            // turned into LF before splitting, and empty lines are dropped; each remaining line is
            // one title.
            string[] lstValuesToSearch = shape.TextFrame.TextRange.Text.Replace("\r\n", "\n").Replace("\r", "\n").Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            //write link of existing titles
            for (int i = 0; i < slidesAvailable.Count; i++)
            {
                for (int j = 1; j <= slidesAvailable.Count; j++)
                {
                    Slide slideSelected = slidesAvailable[j];
                    if (lstIndexSlideSelected.Count > 0 && slideSelected.SlideIndex == lstIndexSlideSelected[0])
                    {
                        if (slideSelected.Shapes.HasTitle == MsoTriState.msoTrue)
                        {
                            string tocaseSensitiveMatchSearch = lstValuesToSearch[limitSearch - lstIndexSlideSelected.Count];

                            // The sub-address form "SlideID,SlideIndex,Title" is how PowerPoint
                            // expresses a jump to a slide within the same presentation, so
                            // clicking a summary line opens that slide.
                            shape.TextFrame.TextRange.Find(tocaseSensitiveMatchSearch).ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = $"{slideSelected.SlideID},{slideSelected.SlideIndex},{tocaseSensitiveMatchSearch}";

                            lstIndexSlideSelected.Remove(slideSelected.SlideIndex);
                            break;
                        }
                    }
                }
            }
            #endregion
        }

        private static void RemoveShapes(Slide slide)
        {
            // Deletes from the last index down, because deleting shifts later items down and a
            // forward loop would skip every other shape.
            for (int i = slide.Shapes.Count; i > 0; i--)
            {
                Shape shapeToRemove = slide.Shapes[i];
                shapeToRemove.Delete();
            }
        }

        internal static void LockAspectRatio()
        {
            if (!HasShapeOrTextSelection(true))
            { return; }

            PptShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;

            // Toggle rule: if every selected shape is locked, all become unlocked; if any is
            // unlocked, all become locked. Two locked shapes and one unlocked shape therefore end
            // up all locked.
            bool valueToSet = true;
            for (int i = 1; i <= shapeRange.Count; i++)
            {
                if (shapeRange[i].LockAspectRatio == MsoTriState.msoFalse)
                {
                    valueToSet = false;
                    break;
                }
            }

            for (int i = 1; i <= shapeRange.Count; i++)
            {
                shapeRange[i].LockAspectRatio = valueToSet ? MsoTriState.msoFalse : MsoTriState.msoTrue;
            }
        }

        internal static bool HasOneShapeOrOneTextSelection(bool notify)
        {
            if (!HasShapeOrTextSelection(notify))
            {
                return false;
            }

            // Builds on HasShapeOrTextSelection and also refuses more than one selected shape,
            // posting the single-shape warning only when notify is set.
            if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count > 1)
            {
                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ONLY_ONE_SHAPE_MUST_BE_SELECTED, Translations.NOTIFICATION_TITLE_ONLY_ONE_SHAPE_MUST_BE_SELECTED, NotificationType.Warning));
                }
                return false;
            }

            return true;
        }

        internal static bool HasShapeOrTextSelection(bool notify)
        {
            // Both sub-checks run silently so that at most one combined warning is posted here.
            bool result = (HasShapeSelection(false) || HasTextSelection(false));
            if (result == false)
            {
                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION, NotificationType.Warning));
                }
            }

            return result;
        }

        internal static bool HasShapeSelection(bool notify)
        {
            // Passes notify on, so a missing selection is reported by HasSelection, not by this
            // method.
            if (!HasSelection(notify))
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
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SHAPE_SELECTION, NotificationType.Warning));
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static bool HasImageSelection(bool notify)
        {
            try
            {
                // The same warning serves both failure paths, so it is built before the checks.
                Notification notificationOneImageShouldBeSelected = new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_AN_IMAGE_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_AN_IMAGE_SELECTION, NotificationType.Warning);

                if (HasShapeSelection(false) == false)
                {
                    if (notify)
                    {
                        NotificationManager.AddNotification(notificationOneImageShouldBeSelected);
                    }
                    return false;
                }

                // Only the first selected shape is checked for pictures; later shapes in the
                // selection are ignored.
                if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[1].HasPictures())
                {
                    return true;
                }
                else
                {
                    if (notify)
                    {
                        NotificationManager.AddNotification(notificationOneImageShouldBeSelected);
                    }
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static bool HasSlideOrLayoutSelection(bool notify)
        {
            Notification notification = new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SLIDE_OR_A_LAYOUT_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SLIDE_OR_A_LAYOUT_SELECTION, NotificationType.Warning);
            try
            {
                // Both sub-checks run silently; the combined warning is posted here, including
                // when one of them throws.
                if (HasSlideSelection(false) == false && HasLayoutSelection(false) == false)
                {
                    if (notify)
                    {
                        NotificationManager.AddNotification(notification);
                    }
                    return false;
                }
                else
                {
                    return true;
                }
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

        internal static bool HasLayoutSelection(bool notify)
        {
            try
            {
                // Layout selection exists only in the slide master views; in any other view this
                // returns false without a notification.
                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewMasterThumbnails || ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewSlideMaster)
                {
                    // Relies on ActiveSlideRange; when it is null, reading Count throws and the
                    // catch below posts the layout warning when notify is set.
                    return ActiveSlideRange.Count > 0;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_LAYOUT_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_LAYOUT_SELECTION, NotificationType.Warning));
                }
                return false;
            }
        }

        internal static bool HasSlideSelection(bool notify)
        {
            try
            {
                // Selection.SlideRange throws when the selection has no slide context, and that is
                // the only case that notifies; a Count of 0 returns false silently.
                bool hasSlide = ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange.Count > 0;
                return hasSlide;
            }
            catch (Exception)
            {
                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SLIDE_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SLIDE_SELECTION, NotificationType.Warning));
                }
                return false;
            }
        }

        internal static bool HasTextSelection(bool notify)
        {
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
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_TEXT_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_TEXT_SELECTION, NotificationType.Warning));
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static bool HasTitle()
        {
            try
            {
                // The notes pane is excluded first, so titles are only looked up in the slide
                // pane.
                if (PresentationHelper.IsActivePaneSlideNotes())
                {
                    return false;
                }

                ShapeRange shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

                // The first selected shape must be a placeholder, and the range's placeholder type
                // must be one of the three title kinds; anything that throws, such as an empty
                // selection, gives false.
                return shapes[1].Type == MsoShapeType.msoPlaceholder && (shapes.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderCenterTitle || shapes.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderTitle || shapes.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderVerticalTitle);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool HasSelection(bool notify)
        {
            try
            {
                // Base check for the other selection guards: any selection type other than none
                // counts.
                if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type != PpSelectionType.ppSelectionNone)
                {
                    return true;
                }

                if (notify)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION, Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SELECTION, NotificationType.Warning));
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool InsertDynamicShape(string shapeTag)
        {
            IPresentationPpt gabarit = null;

            try
            {
                // The template presentation is embedded as a resource, written out to a file,
                // opened, and saved as itself before it is searched.
                string sourceFile = EmbeddedResourceHelper.UnStreamAsFile("PuCommon.Resources.DynamicShapes.DynamicShapes.pptx", "");
                gabarit = PresentationHelper.Open(sourceFile, false, false, false);
                gabarit.SaveAs(sourceFile, PpSaveAsFileType.ppSaveAsDefault);

                Shape shape = null;
                foreach (Slide slide in gabarit.Slides)
                {
                    // Slides are searched in order, and the first shape whose contextual tag
                    // matches shapeTag is used.
                    shape = ShapeHelper.GetShape(slide.Shapes, "POWER_USER_CONTEXTUAL_SHAPES_TAG", shapeTag);
                    if (shape != null)
                    {
                        LogHelper.Information("The dynamic shape has been found");
                        break;
                    }
                }

                if (shape == null)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_DYNAMIC_SHAPE_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, Translations.NOTIFICATION_TITLE_THE_DYNAMIC_SHAPE_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, NotificationType.Error));
                    return false;
                }

                // The shape travels through the clipboard, which replaces its previous content;
                // the pasted shape is then the last item of the active slide's Shapes, so it is
                // selected by Count and centred.
                shape.Copy();
                ConstantsPpt.Instance.ActiveSlide.Shapes.Paste();
                ConstantsPpt.Instance.ActiveSlide.Shapes[ConstantsPpt.Instance.ActiveSlide.Shapes.Count].Select(true);
                ShapeHelper.CenterSelectedShape();
                return true;
            }
            finally
            {
                if (gabarit != null)
                {
                    gabarit.Save();
                    gabarit.Close();
                }

                ApplicationPaths.CleanTempFolder();
            }
        }

        internal static bool HasSlideTransitions(Slide slide)
        {
            try
            {
                // Any entry effect other than none counts as a transition; read failures are
                // logged and count as no transition.
                return slide.SlideShowTransition.EntryEffect != PpEntryEffect.ppEffectNone;
            }
            catch (Exception exception)
            {
                exception.Error();
                return false;
            }
        }

        internal static bool HasSlideNotes(Slide slide)
        {
            try
            {
                // Placeholder 2 of the notes page is the notes body; empty text, or a notes page
                // without that placeholder, gives false.
                return string.IsNullOrEmpty(slide.NotesPage.Shapes.Placeholders[2].TextFrame.TextRange.Text) == false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static bool RemoveSlideNotes(Slide slide)
        {
            try
            {
                if (HasSlideNotes(slide))
                {
                    // Only the text is cleared; the notes placeholder stays. The result tells
                    // whether anything was removed.
                    slide.NotesPage.Shapes.Placeholders[2].TextFrame.TextRange.Text = string.Empty;
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                exception.Error();
                return false;
            }
        }

        public static void RemoveContentFromSelectedShapes()
        {
            if (!HasShapeOrTextSelection(true))
            { return; }

            bool hasDeletedText = false;
            // Every selected shape with text is emptied, and the success message is posted only
            // when at least one shape was changed.
            foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    shape.TextFrame.TextRange.Text = string.Empty;
                    hasDeletedText = true;
                }
            }

            if (hasDeletedText)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ALL_TEXT_HAVE_BEEN_REMOVED_FROM_THE_SELECTED_SHAPES, Translations.NOTIFICATION_TITLE_ALL_TEXT_HAVE_BEEN_REMOVED_FROM_THE_SELECTED_SHAPES, NotificationType.Success));
            }
        }

        public static void OptimizePicturesSize(PuCleaner puCleaner)
        {
            try
            {
                if (!HasImageSelection(true))
                { return; }

                // Runs PowerPoint's built-in Compress Pictures command on the current picture
                // selection; the usage counter key comes from the cleaner passed in.
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PicturesCompress");

                ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update(puCleaner.FeatureUsageFixKey, 1);
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        public static string GetSlideTitle(Slide slide)
        {
            try
            {
                // Walks from the topmost shape in z-order downward and returns the first title
                // placeholder that has text; otherwise, and on any error, the result is an empty
                // string.
                for (int j = slide.Shapes.Count; j >= 1; j--)
                {
                    Shape shape = slide.Shapes[j];

                    if (shape.IsPlaceholder() && shape.PlaceholderFormat.IsTitle() && shape.HasText())
                    {
                        return shape.TextFrame.TextRange.Text;
                    }
                }
                return string.Empty;
            }
            catch (Exception exception)
            {
                exception.Error();
                return string.Empty;
            }
        }

        internal static bool HasOneGroupShape(out Shape shape)
        {
            ShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

            // shape is null only when the selection does not hold exactly one shape; with one
            // non-group shape it is set but false is returned.
            if (shapeRange.Count != 1)
            {
                shape = null;
                return false;
            }

            shape = shapeRange[1];

            if (!shape.IsGroup())
            {
                return false;
            }

            return true;
        }

        public static bool IsFullyOffSlide(Shape shape)
        {
            // The shape's rectangle is built with the slide height and rotated by the shape's
            // rotation, so a rotated shape is tested by its turned outline against the slide
            // rectangle given as 0, SlideHeight, SlideWidth, SlideHeight.
            PuRectangle shapeRectangle = PuRectangleFactory.Create(new PptShape(shape, ThisAddIn.serviceProvider.GetService<IOfficeUndoService>()), SlideHeight).Rotate(shape.Rotation); //order is not important for intersection computation
            PuRectangle slideRectangle = new PuRectangle(0, SlideHeight, SlideWidth, SlideHeight);
            return slideRectangle.GetIntersectionState(shapeRectangle) == IntersectionState.NoOverlap;
        }

        public static bool IsPartiallyOffSlide(Shape shape)
        {
            // Same geometry as IsFullyOffSlide, but true only for partial overlap; a shape fully
            // inside or fully outside the slide gives false.
            PuRectangle shapeRectangle = PuRectangleFactory.Create(new PptShape(shape, ThisAddIn.serviceProvider.GetService<IOfficeUndoService>()), SlideHeight).Rotate(shape.Rotation); //order is not important for intersection computation
            PuRectangle slideRectangle = new PuRectangle(0, SlideHeight, SlideWidth, SlideHeight);
            return slideRectangle.GetIntersectionState(shapeRectangle) == IntersectionState.PartialOverlap;
        }

        internal static void InsertStickyNotes(bool isStickyNotesOnTheInside, IOfficeUndoService undoService)
        {
            LogHelper.Information("Inserting sticky notes");
            Slide slide = ConstantsPpt.Instance.ActiveSlide;

            // Settings are read before the undo transaction starts, so they reflect the slide
            // before the new note is added.
            StickyNotesSettings settings = GetStickyNotesSettings(slide, isStickyNotesOnTheInside);

            using (undoService.GetUndoEntriesTransaction(Translations.ADD_STICKY_NOTES, true))
            {
                // The state is saved inside the transaction before any change, so a single undo
                // removes the whole note with its styling.
                undoService.SaveState();
                Shape shape = AddShape(slide, MsoAutoShapeType.msoShapeRectangle, settings.Left, settings.Top, settings.Width, settings.Height);
                shape.Line.Visible = MsoTriState.msoFalse;
                shape.TextFrame.TextRange.Text = string.Empty;
                shape.TextFrame.TextRange.Font.Size = settings.FontSize;
                shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                shape.TextFrame2.VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;
                shape.Fill.ForeColor.SetColor(settings.FillColor);
                shape.TextFrame.TextRange.Font.Color.SetColor(settings.FontColor);
                shape.TextFrame.TextRange.ParagraphFormat.Bullet.Type = PpBulletType.ppBulletNone;
                shape.TextFrame.WordWrap = MsoTriState.msoTrue;
                shape.TextFrame2.AutoSize = Microsoft.Office.Core.MsoAutoSize.msoAutoSizeTextToFitShape;
                shape.Fill.Solid();

                // The tags let GetStickyNotesSettings and IsStickyNotes find this note later and
                // mark it as a contextual shape.
                shape.Tags.Add("POWER_USER_STICKY_NOTES", "POWER_USER_STICKY_NOTES");
                shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_STICKY_NOTES");
                shape.Select(true);
            }

            FeatureUsageHelper.Update("PPT.STICKY_NOTES.INSERT", 1);
        }

        private static StickyNotesSettings GetStickyNotesSettings(Slide activeSlide, bool isStickyNotesOnTheInside)
        {
            StickyNotesSettings stickyNotesInformation = new StickyNotesSettings(isStickyNotesOnTheInside);
            // Scans from the topmost shape down, so the most recently stacked sticky note sets the
            // defaults for the new one.
            for (int i = activeSlide.Shapes.Count; i >= 1; i--)
            {
                Shape shape = activeSlide.Shapes[i];
                if (shape.IsStickyNotes())
                {
                    // The new note goes 5 points under the existing one and copies its size,
                    // colours and font size: a note with top 100 and height 80 gives a new top of
                    // 185.
                    stickyNotesInformation.Top = shape.Top + shape.Height + 5f;
                    stickyNotesInformation.Left = shape.Left;
                    stickyNotesInformation.Width = shape.Width;
                    stickyNotesInformation.Height = shape.Height;
                    stickyNotesInformation.FillColor = new PuColor(shape.Fill.ForeColor.RGB);
                    stickyNotesInformation.FontColor = new PuColor(shape.TextFrame.TextRange.Font.Color.RGB);
                    stickyNotesInformation.FontSize = shape.TextFrame.TextRange.Font.Size;
                    break;
                }
            }
            return stickyNotesInformation;
        }

        public static string GetSectionName(IPresentationPpt presentation, Slide slide)
        {
            for (int i = 1; i <= presentation.SectionProperties.Count; i++)
            {
                // Sections are checked in order, and the first one whose first slide plus slide
                // count exceeds the slide's index contains it: a section starting at 1 with 3
                // slides holds indexes 1 to 3, since 1 + 3 = 4 > 3.
                int sectionFirstSlide = presentation.SectionProperties.FirstSlide(i);
                int sectionSlideCount = presentation.SectionProperties.SlidesCount(i);

                if (sectionFirstSlide + sectionSlideCount > slide.SlideIndex)
                {
                    return presentation.SectionProperties.Name(i);
                }
            }
            // A presentation without sections, or a slide past every section, gives an empty
            // string.
            return string.Empty;
        }

        internal static List<IOfficeShape> GetSelectedShapes(IOfficeUndoService undoService)
        {
            List<IOfficeShape> shapes = new List<IOfficeShape>();

            // Without a shape or text selection an empty list is returned and no warning is
            // posted.
            if (!HasShapeOrTextSelection(false))
            { return shapes; }

            foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                shapes.Add(new PptShape(shape, undoService));
            }

            return shapes;
        }

        public static List<IOfficeShape> UnGroupShape(IOfficeUndoService undoService)
        {
            if (!HasShapeSelection(true))
            { return new List<IOfficeShape>(); }

            ShapeRange selectedGroup = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            // Ungroups only when the selected range's type is group; otherwise an empty list is
            // returned and nothing changes.
            return selectedGroup.Type == MsoShapeType.msoGroup ? GetShapes(selectedGroup.Ungroup(), undoService) : new List<IOfficeShape>();
        }

        internal static List<IOfficeShape> GetShapes(ShapeRange unGroupedShapes, IOfficeUndoService undoService)
        {
            List<IOfficeShape> results = new List<IOfficeShape>();
            foreach (Shape shape in unGroupedShapes)
            {
                results.Add(new PptShape(shape, undoService));
            }
            return results;
        }

        public static IOfficeShape GetShape(int shapeId, IOfficeUndoService undoService)
        {
            // Linear search by shape Id on the active slide only; null when no shape has that Id.
            for (int i = 1; i <= ConstantsPpt.Instance.ActiveSlide.Shapes.Count; i++)
            {
                Shape shape = ConstantsPpt.Instance.ActiveSlide.Shapes[i];
                if (shape.Id == shapeId)
                {
                    return new PptShape(shape, undoService);
                }
            }

            return null;
        }

        /// <summary>
        /// Nudges by one point; an unknown direction throws InvalidEnumArgumentException.
        /// </summary>
        public static void MoveShape(Shape shape, Direction direction)
        {
            switch (direction)
            {
                case Direction.Left:
                    shape.Left -= 1f;
                    return;
                case Direction.Right:
                    shape.Left += 1f;
                    return;
                case Direction.Up:
                    shape.Top -= 1f;
                    return;
                case Direction.Down:
                    shape.Top += 1f;
                    return;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        public static void DisplaySlideNotes(Slide slide)
        {
            if (!HasSlideNotes(slide))
            { return; }

            // SplitVertical is the percentage of the window height taken by the slide pane; the
            // pane is only resized when it takes more than 90 percent and the slide has notes.
            if (ConstantsPpt.Instance.Application.ActiveWindow.SplitVertical <= 90)
            { return; }

            // Setting 80 leaves about a fifth of the window height for the notes pane.
            ConstantsPpt.Instance.Application.ActiveWindow.SplitVertical = 80;
        }

        public static void SelectAndDisplayShape(Shape shape)
        {
            try
            {
                // A 20-point margin is added to the shape's size so its edges are not flush with
                // the view; a scroll failure is logged and the shape is still selected.
                ConstantsPpt.Instance.Application.ActiveWindow.ScrollIntoView(shape.Left, shape.Top, shape.Width + 20, shape.Height + 20, MsoTriState.msoTrue);
            }
            catch (Exception exception)
            {
                exception.Error();
            }
            shape.Select(true);
        }

        public static void AddTextLink(IPuServiceProvider serviceProvider)
        {
            if (!HasTextSelection(true))
            { return; }

            // The text range is captured before Excel takes focus, because the range prompt below
            // moves the user away from PowerPoint.
            TextRange textRange = serviceProvider.GetService<IPptApplicationProvider>().PptApplication.ActiveWindow.Selection.TextRange;

            IApplicationExcel excelApplication = OfficeApplicationHandlerFactory.GetFirstExcelApplication();
            // Uses the first Excel instance found; without one, or with no open workbook, a
            // warning explains that protected-view workbooks are not counted.
            if (excelApplication == null || excelApplication.WorkbooksCount == 0)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_NO_EDITABLE_WORKBOOK_WAS_FOUND_IF_EXCEL_IS_OPEN_MAKE_SURE_IT_S_NOT_IN_PROTECTED_VIEW_MODE, Translations.NOTIFICATION_TITLE_NO_EDITABLE_WORKBOOK_WAS_FOUND_IF_EXCEL_IS_OPEN_MAKE_SURE_IT_S_NOT_IN_PROTECTED_VIEW_MODE, NotificationType.Warning));
                return;
            }

            //Activate close workbook to avoid including it in the currently open workbooks
            PuWorkbookManager.Activate(excelApplication.ActiveWorkbook);
            // Prompts the user to pick the source cell in Excel; a null range ends the command
            // silently.
            Microsoft.Office.Interop.Excel.Range rangeToLink = excelApplication.InputBoxRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_CELL_THAT_CONTAINS_THE_VALUE_TO_LINK_IN_YOUR_POWERPOINT_TEXT, Translations.SELECT_RANGE_TITLE_SELECT_THE_CELL_THAT_CONTAINS_THE_VALUE_TO_LINK_IN_YOUR_POWERPOINT_TEXT);

            if (rangeToLink == null)
            {
                return;
            }

            // Exactly one row and one column are required, so one cell's value maps to the text.
            if (rangeToLink.Rows.Count != 1 || rangeToLink.Columns.Count != 1)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_SELECT_A_SINGLE_CELL_IN_EXCEL, Translations.NOTIFICATION_TITLE_PLEASE_SELECT_A_SINGLE_CELL_IN_EXCEL, NotificationType.Warning));
                return;
            }

            // The sheet and workbook come from the range's Parent chain; if either cast fails the
            // command ends silently.
            Microsoft.Office.Interop.Excel.Worksheet worksheet = rangeToLink.Parent as Microsoft.Office.Interop.Excel.Worksheet;
            if (worksheet == null)
            { return; }

            Microsoft.Office.Interop.Excel.Workbook workbook = worksheet.Parent as Microsoft.Office.Interop.Excel.Workbook;

            if (workbook == null)
            { return; }

            string fileName = workbook.FullName;

            // The source name joins the workbook path, sheet and R1C1 address with "!", e.g.
            // "Book.xlsx!Sheet1!R2C3" for cell C2.
            ExcelPptLinker excelPptLinker = CreateExcelPptLinker(ExcelPptLinkType.Text, fileName + "!" + worksheet.Name + "!" + rangeToLink.get_Address(ReferenceStyle: Microsoft.Office.Interop.Excel.XlReferenceStyle.xlR1C1), false);
            ExcelPptLinkResultType linkResult = PuWorkbookManager.TryLinkExcelRange(excelPptLinker);
            if (linkResult != ExcelPptLinkResultType.Success)
            {
                // A read-only workbook gets its own warning; every other failed result is reported
                // as no Excel source found.
                if (linkResult == ExcelPptLinkResultType.ReadOnlyError)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_WORKBOOK_IS_IN_READ_ONLY_PLEASE_ENABLE_EDITING_BEFORE_CREATING_A_LINK, Translations.NOTIFICATION_TITLE_THE_WORKBOOK_IS_IN_READ_ONLY_PLEASE_ENABLE_EDITING_BEFORE_CREATING_A_LINK, NotificationType.Warning));
                    return;
                }
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT, Translations.NOTIFICATION_TITLE_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT, NotificationType.Warning));
                return;
            }

            ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.LINK.TEXT.CREATE", 1);

            Microsoft.Office.Interop.Excel.Range cellToLink = rangeToLink;
            Microsoft.Office.Interop.Excel._Worksheet workSheetInExcel = (Microsoft.Office.Interop.Excel._Worksheet)excelApplication.ActiveWorkbook.GetWorksheet(worksheet.Name);

            // After a successful link the source name uses the linker's Id in place of the cell
            // address.
            excelPptLinker.SourceFullName = fileName + "!" + worksheet.Name + "!" + excelPptLinker.Id;
            // Text is read from the cell's displayed value, so number formatting is kept, in the
            // active workbook's sheet of the same name, using the A1 address such as $C$2.
            string textToLink = (string)workSheetInExcel.Range[cellToLink.get_Address(ReferenceStyle: Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1)].Text;

            // The colour of the reference range is passed to DoUpdateTextLink, so replacing the
            // text keeps the visible font colour.
            TextRange textRangeReference = GetReferenceTextRange(textRange);

            DoUpdateTextLink(textRange, textToLink, fileName, cellToLink.get_Address(ReferenceStyle: Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1), excelPptLinker, new PuColor(textRangeReference.Font.Color.RGB));

            // The link status is stored in the presentation, and the parent shape's link underline
            // is switched on only for this new linker.
            serviceProvider.GetService<IExcelPptLinkHelper>().AddLinkStatusInPresentation(ConstantsPpt.Instance.ActivePresentation, excelPptLinker);

            PptShape parentShape = GetParentShape(textRange, serviceProvider.GetService<IOfficeUndoService>());
            if (parentShape != null) serviceProvider.GetService<IExcelPptLinkHelper>().DoToggleTextLinksUnderline(parentShape, new List<ExcelPptLinker>(new[] { excelPptLinker }), true);
            // Brings the presentation back to the front after the Excel prompt.
            PuPresentationManager.Activate(ConstantsPpt.Instance.ActivePresentation);
        }

        private static TextRange GetReferenceTextRange(TextRange textRange)
        {
            // A text range's parent is its TextFrame, whose parent is the Shape; if either step
            // fails, the selection itself is returned.
            Shape parentShape = (textRange.Parent as TextFrame)?.Parent as Shape;

            if (parentShape != null)
            {
                for (int i = 0; i <= parentShape.TextFrame.TextRange.Runs().Count; i++)
                {
                    if (parentShape.TextFrame.TextRange.Runs(i).Start == textRange.Start)
                    {
                        return i == 0 ? parentShape.TextFrame.TextRange.Runs() : textRange;
                    }
                }
            }

            return textRange;
        }

        private static PptShape GetParentShape(TextRange textRange, IOfficeUndoService undoService)
        {
            // The Parent chain is walked dynamically because each COM level returns a different
            // type; it stops at the first Shape and gives null if the chain ends first.
            dynamic rangeParent = textRange.Parent;
            while (rangeParent is Shape == false)
            {
                if (rangeParent == null)
                {
                    return null;
                }

                rangeParent = rangeParent.Parent;
            }

            return new PptShape(rangeParent, undoService);
        }

        internal static bool DoUpdateTextLink(TextRange textRange, string text, string excelFilePath, string address, ExcelPptLinker excelPptLinker, PuColor expectedTextColor)
        {
            ActionSetting actionSetting = textRange.ActionSettings[PpMouseActivation.ppMouseClick];
            string jsonSerialized = excelPptLinker.Serialize();
            
            // Overwriting the text also removes a trailing paragraph mark, so the mark is noted
            // here and appended again at the end, keeping the next paragraph separate.
            bool textRangeEndedWithNewLine = textRange.Text.EndsWith(EOL);

            if (textRangeEndedWithNewLine)
            {
                textRange.Runs().InsertAfter(" ");
            }

            // An empty cell text is replaced by the cell address, so the link always has visible
            // text to click.
            textRange.Text = !string.IsNullOrEmpty(text) ? text : address;

            actionSetting.Action = PpActionType.ppActionHyperlink;
            actionSetting.Hyperlink.Address = excelFilePath;
            actionSetting.Hyperlink.SubAddress = address;

            // The action is read back after it is set; if PowerPoint did not keep the hyperlink
            // action, the object cannot hold a hyperlink, and the failure is logged and reported
            // as false.
            if (actionSetting.Action != PpActionType.ppActionHyperlink)
            {
                LogHelper.Error("Hyperlink on Excel-PPT text link cannot be set because \"This kind of object cannot have a hyperlink associated with it.\"\r\nText = " + text + "\r\nExcel file path = " + excelFilePath + "\r\naddress = " + address);
                return false;
            }

            // The serialized linker is kept in the hyperlink's screen tip, so the link data is
            // saved inside the presentation with the text.
            actionSetting.Hyperlink.ScreenTip = jsonSerialized;
            textRange.Font.Color.RGB = expectedTextColor.Rgb;

            if (textRangeEndedWithNewLine)
            {
                textRange.Runs().InsertAfter(EOL);
            }

            return true;
        }

        internal static ExcelPptLinker CreateExcelPptLinker(ExcelPptLinkType excelPptLinkType, string sourceFullName, bool isSourceFullNameMaxLengthReached)
        {
            // The Id is a fixed prefix plus a new GUID whose hyphens become underscores, so it
            // contains only letters, digits and underscores.
            return new ExcelPptLinker("POWER_USER_LINK_" + Helper.GetNewGuid().Replace("-", "_"), sourceFullName, isSourceFullNameMaxLengthReached, excelPptLinkType);
        }

        public static void ChangeCaseSentenceCase()
        {
            if (!HasShapeOrTextSelection(true))
            { return; }

            // ExplicitCapture makes (.) non-capturing, and the evaluator uppercases the whole
            // match: in "hello. world" the matches "h" and ". w" become "H" and ". W". Without
            // Multiline, ^ matches only the start of the whole text.
            Regex sentence = new Regex(@"(^[a-z])|[?!.]\s+(.)", RegexOptions.ExplicitCapture);

            // A non-empty text selection changes only the selected characters; a caret or a shape
            // selection changes the full text of every selected shape.
            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                string lowerText = ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text.ToLower();
                // Lowering everything first means that only letters at sentence starts end up
                // upper case; proper nouns lose their capitals too.
                string sentenceCaseText = sentence.Replace(lowerText, new MatchEvaluator(s => s.Value.ToUpper()));

                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text = sentenceCaseText;
            }
            else
            {
                int counter = 0;
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        string lowerText = shape.TextFrame.TextRange.Text.ToLower();
                        string sentenceCaseText = sentence.Replace(lowerText, new MatchEvaluator(s => s.Value.ToUpper()));

                        shape.TextFrame.TextRange.Text = sentenceCaseText;
                        counter++;
                    }
                }

                // Only the shape branch counts usage, one for each shape whose text was changed.
                ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", counter);
            }
        }

        public static void ChangeCaseLowerCase()
        {
            if (!HasShapeOrTextSelection(true))
            { return; }

            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                // ToLower follows the current culture, so results can differ by language, e.g. for
                // the Turkish dotted and dotless i.
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text = ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text.ToLower();
            }
            else
            {
                int counter = 0;
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        shape.TextFrame.TextRange.Text = shape.TextFrame.TextRange.Text.ToLower();
                        counter++;
                    }
                }

                ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", counter);
            }
        }

        public static void ChangeCaseUpperCase()
        {
            if (!HasShapeOrTextSelection(true))
            { return; }

            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                // Same selection rules as the lower-case command; ToUpper also follows the current
                // culture.
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text = ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text.ToUpper();
            }
            else
            {
                int counter = 0;
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        shape.TextFrame.TextRange.Text = shape.TextFrame.TextRange.Text.ToUpper();
                        counter++;
                    }
                }

                ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", counter);
            }
        }

        public static void ChangeCaseCapitalizeEachWord()
        {
            if (!HasShapeOrTextSelection(true))
            { return; }

            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                // ToTitleCase leaves words that are entirely upper case unchanged, so the text is
                // lowered first to make every word come out capitalised.
                string newSelection = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text.ToLower());
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text = newSelection;
            }
            else
            {
                int counter = 0;
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        string newSelection = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(shape.TextFrame.TextRange.Text.ToLower());
                        shape.TextFrame.TextRange.Text = newSelection;
                        counter++;
                    }
                }

                ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", counter);
            }
        }

        public static void ChangeCaseToggleCase()
        {
            if (!HasShapeOrTextSelection(true))
            { return; }

            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                string toggledStr = ChangeCaseHelper.GetToggledStr(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text);
                // An empty result from GetToggledStr leaves the text as it is, and such shapes are
                // not counted.
                if (!string.IsNullOrEmpty(toggledStr))
                {
                    ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text = toggledStr;
                }
            }
            else
            {
                int counter = 0;
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        string toggledStr = ChangeCaseHelper.GetToggledStr(shape.TextFrame.TextRange.Text);
                        if (!string.IsNullOrEmpty(toggledStr))
                        {
                            shape.TextFrame.TextRange.Text = toggledStr;
                            counter++;
                        }
                    }
                }

                ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", counter);
            }
        }

        public static void ChangeCaseSuperscript()
        {
            if (!HasShapeOrTextSelection(true))
            { return; }

            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                // Superscript is always set, not toggled; running the command twice keeps the text
                // superscript.
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Font.Superscript = MsoTriState.msoTrue;
            }
            else
            {
                int counter = 0;
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        shape.TextFrame.TextRange.Font.Superscript = MsoTriState.msoTrue;
                        counter++;
                    }
                }

                ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", counter);
            }
        }

        public static void ChangeCaseSubscript()
        {
            if (!HasShapeOrTextSelection(true))
            { return; }

            if (HasTextSelection(false) && !string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Text))
            {
                // Subscript is always set, not toggled, and applies to the whole text of each
                // shape when no characters are selected.
                ConstantsPpt.Instance.Application.ActiveWindow.Selection.TextRange.Font.Subscript = MsoTriState.msoTrue;
            }
            else
            {
                int counter = 0;
                foreach (Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.HasText())
                    {
                        shape.TextFrame.TextRange.Font.Subscript = MsoTriState.msoTrue;
                        counter++;
                    }
                }

                ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.CHANGE_CASE.APPLY", counter);
            }
        }

        public static IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height, IOfficeUndoService undoService)
        {
            // Creates the shape on the active slide with default styling and wraps it with the
            // given undo service.
            return new PptShape(AddShape(msoAutoShapeType, left, top, width, height), undoService);
        }

        /// <summary>
        /// Nothing in this class assigns it; while it is null, ActiveSlideIndex and
        /// ActiveSlideNumber give 1 and HasLayoutSelection gives false.
        /// </summary>
        internal static SlideRange ActiveSlideRange { get; set; }

        public static void UnSelectShapes()
        {
            if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionNone)
            {
                return;
            }

            //No need to unselect slides, it is normal behvaior of PowerPoint
            if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionSlides)
            {
                return;
            }

            ConstantsPpt.Instance.Application.ActiveWindow.Selection.Unselect();
        }

        public static IOfficeShape GroupShapes(List<IOfficeShape> shapes, IOfficeUndoService undoService)
        {
            // An empty list gives null, and a single shape is returned unchanged without grouping.
            if (shapes.Count == 0)
            { return null; }

            if (shapes.Count == 1)
            { return shapes[0]; }

            // The shapes are grouped through the window selection: it is cleared, each shape is
            // added with Select(false), the selection is grouped, and then it is cleared again.
            UnSelectShapes();
            foreach (IOfficeShape shape in shapes)
            {
                shape.Select(false);
            }

            Shape groupedShape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            UnSelectShapes();
            return new PptShape(groupedShape, undoService);
        }

        public static List<IOfficeShape> UnGroupShape(IOfficeShape shape, IOfficeUndoService undoService)
        {
            // A shape that is not a group comes back alone in a one-item list, so callers can
            // always iterate the result.
            if (!shape.IsGroup())
            { return new List<IOfficeShape>() { shape }; }

            // The ungrouped result is cast to a ShapeRange before wrapping, and each member shares
            // the given undo service.
            return GetShapes(shape.UnGroup() as ShapeRange, undoService);
        }
    }
}
