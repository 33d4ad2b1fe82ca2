/*
 * Fills tombstone group shapes on a PowerPoint slide with per-header values, either as text or as
 * a picture loaded from an image folder. UpdateShapes finds the child shape named after a header
 * and takes one of two paths. The image path reads the shape's box, fits and centres the image
 * inside a reference box, embeds the image as a new part of the slide and swaps the shape's fill
 * for a picture fill. If the image is missing or has no size, it gets a transparent fill instead.
 * The text path writes the value into the first run of the first paragraph and deletes the runs
 * and paragraphs after them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Presentation;
using DocumentFormat.OpenXml.Drawing;
using ZaltaVan.Model.Library.Filters;
using PU = PuCommon;
using ZaltaVan.Model.Extensions;
using System.Drawing.Imaging;
using System.IO;
using SydaRel.Model.Helpers;
using MeasureUnitsHelper = ZaltaVan.Model.Helpers.MeasureUnitsHelper;
using Shape = DocumentFormat.OpenXml.Presentation.Shape;
using GroupShape = DocumentFormat.OpenXml.Presentation.GroupShape;
using ShapeProperties = DocumentFormat.OpenXml.Presentation.ShapeProperties;
using NonVisualDrawingProperties = DocumentFormat.OpenXml.Presentation.NonVisualDrawingProperties;
using BlipFill = DocumentFormat.OpenXml.Drawing.BlipFill;
using Text = DocumentFormat.OpenXml.Drawing.Text;
using Path = System.IO.Path;

namespace SydaRel.Model.OpenXml
{
    static partial class OpenXmlTombstonesShapesUpdater
    {
        /// <summary>
        /// Entry point for one header of one tombstone; nothing happens when the group has no
        /// direct child shape whose name matches the header's display name.
        /// </summary>
        public static void UpdateShapes(
            SlidePart slidePart, 
            GroupShape groupShape,
            Header header,
            int layoutIndex,
            int tombstoneIndex,
            string displayValue,          
            string tombstonesImageFolder,
            Dictionary<string, PuImageData> puImageDataDictionary,
            bool isLayout,
            bool forcePositionChange)
        {
            if (GetShape(groupShape, header.DisplayName) is not Shape shape) return;

            // Image headers go down the picture path; every other header kind has its value
            // written as text.
            if (header is ImageHeader)
                UpdateShapeImage(
                    slidePart,
                    shape, 
                    header.DisplayName, 
                    layoutIndex, 
                    displayValue,
                    tombstonesImageFolder,
                    puImageDataDictionary,
                    isLayout,
                    forcePositionChange);
            else
                UpdateShapeTextIfPossible(shape, displayValue);   
        }

        /// <summary>
        /// Resizing happens before the image is embedded, so if the format is not recognised the
        /// shape keeps its new box but gets no picture fill.
        /// </summary>
        private static void UpdateShapeImage(
            SlidePart slidePart,
            Shape shape,
            string headerName,
            int layoutIndex,
            string displayValue,            
            string tombstonesImageFolder,
            Dictionary<string, PuImageData> puImageDataDictionary,
            bool isLayout,
            bool forcePositionChange)
        {
            var (left, top, width, height) = GetPositionAndSize(shape);

            // The reference box is taken before the shape is moved, so it reflects the shape's
            // layout geometry and not a previous fit.
            var puImageData = GetPuImageData(
                                        headerName, 
                                        layoutIndex, 
                                        puImageDataDictionary, 
                                        isLayout, 
                                        forcePositionChange, 
                                        left, 
                                        top, 
                                        width, 
                                        height);

            // Only the file name of the display value is used; the folder part is dropped and the
            // file is searched for under the tombstone image folder.
            string imageFileName = Path.GetFileName(displayValue);

            // A width of -1 is what GetPositionAndSize returns when the shape has no offset or
            // extents, so such shapes are treated like a missing image.
            if (width.EqualsTo(-1f, 0.001f) || !PU.Model.Helpers.FileSystemSearchHelper.TryGetFileInAllDirectories(tombstonesImageFolder, imageFileName, out string imageLocalPath))
            {
                SetTransparentBackground(shape);
                return;
            }

            PU.Model.Images.ImageParser.GetImageSizeFromFile(imageLocalPath, out int imageWidth, out int imageHeight);
            // A zero-by-zero result means the image size could not be read, so no fit can be
            // computed.
            if (imageHeight == 0 && imageWidth == 0)
            {
                SetTransparentBackground(shape);
                return;
            }

            var (updatedLeft, updatedTop, updatedWidth, updatedHeight) = GetUpdatedPositionAndSize(puImageData, imageWidth, imageHeight);

            SetPositionAndSize(shape, updatedLeft, updatedTop, updatedWidth, updatedHeight);

            string imageId = AddImageToDocument(slidePart, imageLocalPath);
            if (imageId != null)
                AddImageInShape(shape, imageId);
        }

        /// <summary>
        /// Picks the box the image is fitted into. For layouts it is always the shape's current
        /// box. Otherwise it is cached under "header_layoutIndex" (header "Logo", layout 2 gives
        /// "Logo_2"), so every later call with that key reuses the box stored first, unless
        /// forcePositionChange overwrites it.
        /// </summary>
        private static PuImageData GetPuImageData(
            string headerName, 
            int layoutIndex, 
            Dictionary<string, PuImageData> puImageDataDictionary, 
            bool isLayout, 
            bool forcePositionChange,
            float left, float top, float width, float height)
        {
            PuImageData puImageData;
            if (isLayout)
            {
                puImageData = new PuImageData(left, top, width, height);
            }
            else
            {
                string key = $"{headerName}_{layoutIndex}";
                if (!puImageDataDictionary.TryGetValue(key, out puImageData) || forcePositionChange)
                {
                    puImageData = new PuImageData(left, top, width, height);
                    puImageDataDictionary[key] = puImageData;
                }
            }
            return puImageData;
        }

        /// <summary>
        /// The blip refers to the image part by its relationship id, and the stretch with an empty
        /// fill rectangle makes the picture fill the whole shape box.
        /// </summary>
        private static void AddImageInShape(Shape shape, string imageId)
        {
            var blip = new Blip()
            {
                Embed = imageId
            };

            var stretch = new Stretch();
            stretch.Append(new FillRectangle());

            var blipFill = new BlipFill()
            {
                Dpi = 0U,
                RotateWithShape = true
            };

            blipFill.Append(blip);
            blipFill.Append(new SourceRectangle());
            blipFill.Append(stretch);          

            // Goes through InsertFill so that any existing fill is replaced rather than
            // duplicated.
            InsertFill(blipFill, shape.ShapeProperties);
        }

        /// <summary>
        /// Returns the relationship id of the new image part, or null when the file's format or a
        /// matching part type cannot be determined. In that case nothing is added to the package.
        /// </summary>
        private static string AddImageToDocument(SlidePart slidePart, string localPath)
        {
            if (!PU.Model.Images.ImageParser.TryGetImageFormat(localPath, out ImageFormat imageFormat))
                return null;

            var imagePartType = ZaltaVan.Model.OpenXml.OpenXmlConverter.GetImagePartTypeInfoFromImageFormat(imageFormat);
            if (imagePartType == default)
                return null;

            var imagePart = slidePart.AddImagePart(imagePartType);

            using (FileStream stream = new FileStream(localPath, FileMode.Open, FileAccess.Read))
            {
                imagePart.FeedData(stream);
            }

            // This id is the value a blip's Embed attribute must hold to point at the part.
            return slidePart.GetIdOfPart(imagePart);
        }

        private static void SetTransparentBackground(Shape shape)
        {
            var shapeProperties = shape.ShapeProperties;

            // An alpha of 0 gives zero opacity, so the black scRGB colour is fully transparent and
            // the shape shows nothing.
            var alpha = new Alpha() { Val = 0 };
            var color = new RgbColorModelPercentage() { BluePortion = 0, GreenPortion = 0, RedPortion = 0 };
            color.Append(alpha);
            var solidFill = new SolidFill();
            solidFill.Append(color);

            InsertFill(solidFill, shapeProperties);
        }

        /// <summary>
        /// In shape properties the fill must come after the geometry element. An existing fill is
        /// swapped in place; otherwise the new fill goes right after the preset geometry, and a
        /// rectangle geometry is created first if there is none.
        /// </summary>
        private static void InsertFill(OpenXmlElement fillElement, ShapeProperties properties)
        {
            var shapeFill = GetShapeFill(properties);

            if (shapeFill != null)
                properties.ReplaceChild(fillElement, shapeFill);
            else
            {
                var presetGeometry = properties.GetFirstChild<PresetGeometry>();
                if (presetGeometry == null)
                {
                    AddPresetGeometry(properties);
                    presetGeometry = properties.GetFirstChild<PresetGeometry>();
                }

                properties.InsertAfter(fillElement, presetGeometry);
            }
        }

        /// <summary>
        /// Looks for fill kinds in a fixed order and returns the first match, or null. A shape is
        /// expected to carry at most one fill.
        /// </summary>
        private static OpenXmlElement GetShapeFill(ShapeProperties properties)
        {
            var shapeFill = properties.GetFirstChild<NoFill>() as OpenXmlElement;
            if (shapeFill == null)
                shapeFill = properties.GetFirstChild<SolidFill>();
            if (shapeFill == null)
                shapeFill = properties.GetFirstChild<GradientFill>();
            if (shapeFill == null)
                shapeFill = properties.GetFirstChild<GroupFill>();
            if (shapeFill == null)
                shapeFill = properties.GetFirstChild<PatternFill>();
            if (shapeFill == null)
                shapeFill = properties.GetFirstChild<BlipFill>();

            return shapeFill;
        }

        /// <summary>
        /// Placed right after the transform so the element order stays transform, geometry, fill.
        /// </summary>
        private static void AddPresetGeometry(ShapeProperties properties)
        {
            var presetGeometry = new PresetGeometry() { Preset = ShapeTypeValues.Rectangle };
            presetGeometry.AppendChild(new AdjustValueList());
            properties.InsertAfter(presetGeometry, properties.Transform2D);
        }

        /// <summary>
        /// Takes points and writes EMU, the unit DrawingML uses for offsets and extents.
        /// </summary>
        private static void SetPositionAndSize(Shape shape, float left, float top, float width, float height)
        {
            var transform2D = shape.ShapeProperties.Transform2D;
            transform2D.Extents.Cx = MeasureUnitsHelper.PointToEnglishMetricsUnit((double)width);
            transform2D.Extents.Cy = MeasureUnitsHelper.PointToEnglishMetricsUnit((double)height);
            transform2D.Offset.X = MeasureUnitsHelper.PointToEnglishMetricsUnit((double)left);
            transform2D.Offset.Y = MeasureUnitsHelper.PointToEnglishMetricsUnit((double)top);
        }

        /// <summary>
        /// Returns the shape's box in points, or all -1 when the transform, its extents or its
        /// offset is absent.
        /// </summary>
        private static (float left, float top, float width, float height) GetPositionAndSize(Shape shape)
        {
            var transform2D = shape.ShapeProperties?.Transform2D;
            if (transform2D?.Extents == null || transform2D.Offset == null)
                return (-1, -1, -1, -1);

            float width = (float)MeasureUnitsHelper.EnglishMetricsUnitToPoint(transform2D.Extents.Cx);
            float height = (float)MeasureUnitsHelper.EnglishMetricsUnitToPoint(transform2D.Extents.Cy);

            float left = (float)MeasureUnitsHelper.EnglishMetricsUnitToPoint(transform2D.Offset.X);
            float top = (float)MeasureUnitsHelper.EnglishMetricsUnitToPoint(transform2D.Offset.Y);

            return (left, top, width, height);
        }

        /// <summary>
        /// Fits the image into the reference box and centres it. The box size is truncated to ints
        /// for PuSize. The result is capped at the image's own pixel size. Example: box left 100,
        /// width 200 and a fitted width of 150 give left 100 + (200 - 150) / 2 = 125.
        /// </summary>
        private static (float left, float top, float width, float height) GetUpdatedPositionAndSize(
        PuImageData imageData, int imageWidth, int imageHeight)
        {
            var size = new PU.Model.PuSize((int)imageData.Width, (int)imageData.Height);
            size.SetPreviewSize(imageWidth, imageHeight);
            float width = System.Math.Min(size.Width, imageWidth);
            float height = System.Math.Min(size.Height, imageHeight);
            float left = imageData.Left + (imageData.Width - width) / 2;
            float top = imageData.Top + (imageData.Height - height) / 2;

            return new(left, top, width, height);
        }

        /// <summary>
        /// Shapes without any paragraph are left untouched.
        /// </summary>
        private static void UpdateShapeTextIfPossible(Shape shape, string displayValue)
        {
            if (shape.Descendants<Paragraph>().FirstOrDefault() is not Paragraph paragraph)
                return;

            var run = GetRunElement(paragraph);
            // The text goes into the first run, and that run is created if the paragraph has none.
            // The later cleanups then remove leftover text, so only the new value remains.
            GetTextElement(run).Text = displayValue;

            CleanRuns(run);
            CleanParagraphs(paragraph);
        }

        /// <summary>
        /// Only runs that follow the kept run as siblings are removed; runs before it or inside
        /// other elements stay.
        /// </summary>
        private static void CleanRuns(Run run)
        {
            Run nextRun;
            while ((nextRun = run.NextSibling<Run>()) != null)
            {
                nextRun.Remove();
            }
        }

        /// <summary>
        /// Removes every paragraph after the kept one at the same level, so the shape ends with a
        /// single paragraph of text.
        /// </summary>
        private static void CleanParagraphs(Paragraph newParagraph)
        {           
            Paragraph nextParagraph;           
            while ((nextParagraph = newParagraph.NextSibling<Paragraph>()) != null)
            {        
                nextParagraph.Remove();
            }
        }

        private static Run GetRunElement(Paragraph paragraph)
        {
            return paragraph.Descendants<Run>().FirstOrDefault() ?? CreateRunElement(paragraph);
        }

        /// <summary>
        /// Reached only when the paragraph holds no run. Paragraph properties must come before
        /// runs, so missing properties are created first, centred, and placed before the
        /// end-paragraph properties, and the run is placed directly after them.
        /// </summary>
        private static Run CreateRunElement(Paragraph paragraph)
        {
            var runProperties = CreateRunProperties(paragraph);

            var newRun = new Run();
            newRun.Append(runProperties);

            var paragraphProperties = paragraph.Descendants<ParagraphProperties>().FirstOrDefault();
            if (paragraphProperties == null)
            {
                paragraphProperties = new ParagraphProperties { Alignment = TextAlignmentTypeValues.Center };
                var endParaProp = paragraph.Descendants<EndParagraphRunProperties>().FirstOrDefault();

                if (endParaProp != null)
                    paragraph.InsertBefore(paragraphProperties, endParaProp);
                else
                    paragraph.Append(paragraphProperties);
            }

            paragraph.InsertAfter(newRun, paragraphProperties);
            return newRun;
        }

        /// <summary>
        /// The new run takes the paragraph's end-of-paragraph formatting, attributes and cloned
        /// child elements alike, so the text looks like what would have been typed there. Without
        /// it, the text gets a solid fill in the theme's Text1 colour.
        /// </summary>
        private static RunProperties CreateRunProperties(Paragraph paragraph)
        {
            var runProperties = new RunProperties();

            var paragraphRunProperties = paragraph.GetFirstChild<EndParagraphRunProperties>();
            if (paragraphRunProperties != null)
            {
                runProperties.Kerning = paragraphRunProperties.Kerning;
                runProperties.Language = paragraphRunProperties.Language;
                runProperties.FontSize = paragraphRunProperties.FontSize;
                runProperties.AlternativeLanguage = paragraphRunProperties.AlternativeLanguage;
                runProperties.Baseline = paragraphRunProperties.Baseline;
                runProperties.Bold = paragraphRunProperties.Bold;
                runProperties.Bookmark = paragraphRunProperties.Bookmark;
                runProperties.Capital = paragraphRunProperties.Capital;
                runProperties.Spacing = paragraphRunProperties.Spacing;
                runProperties.Strike = paragraphRunProperties.Strike;
                runProperties.Underline = paragraphRunProperties.Underline;
                runProperties.Kumimoji = paragraphRunProperties.Kumimoji;
                runProperties.Dirty = paragraphRunProperties.Dirty;
                runProperties.Italic = paragraphRunProperties.Italic;
                runProperties.Outline = paragraphRunProperties.Outline;
                runProperties.NormalizeHeight = paragraphRunProperties.NormalizeHeight;
                runProperties.NoProof = paragraphRunProperties.NoProof;
                runProperties.SmartTagClean = paragraphRunProperties.SmartTagClean;
                runProperties.SmartTagId = paragraphRunProperties.SmartTagId;

                foreach (var child in paragraphRunProperties.ChildElements)
                {
                    // Children are cloned because an element cannot belong to two parents.
                    runProperties.Append(child.Clone());
                }
            }
            else
            {
                runProperties.Append(new SolidFill(
                     new SchemeColor() { Val = SchemeColorValues.Text1 })
                    { });
            }
            return runProperties;
        }

        /// <summary>
        /// Reuses the run's first text element, or appends one after the run properties so the run
        /// stays valid.
        /// </summary>
        private static Text GetTextElement(Run run)
        {
            var text = run.Descendants<Text>().FirstOrDefault();
            if (text == null)
            {
                text = new Text();
                run.Append(text);
            }

            return text;
        }

        /// <summary>
        /// Lazily yields the group shapes that sit directly under the first child of the slide's
        /// first element and whose name TombstonesGeneralHelper.IsTombstoneShape accepts. Groups
        /// nested inside other groups are not visited. A slide with no such child yields nothing.
        /// </summary>
        public static IEnumerable<GroupShape> GetTombstoneGroupShapes(SlidePart slidePart)
        {
            var firstSlideChild = slidePart.Slide.FirstChild?.FirstChild;
            if (firstSlideChild == null)
                yield break;

            foreach (var child in firstSlideChild.ChildElements)
            {
                if (child is GroupShape groupShape &&
                    groupShape.NonVisualGroupShapeProperties?.NonVisualDrawingProperties is NonVisualDrawingProperties props &&
                    TombstonesGeneralHelper.IsTombstoneShape(props.Name))
                {
                    yield return groupShape;
                }
            }
        }

        /// <summary>
        /// Only direct Shape children are searched. Names are compared ignoring case with invariant
        /// rules, and the first match wins.
        /// </summary>
        private static Shape GetShape(GroupShape groupShape, string shapeName)
        {
            foreach (var shape in groupShape.ChildElements.OfType<Shape>())
            {
                var props = shape.NonVisualShapeProperties?.NonVisualDrawingProperties;
                if (props?.Name?.Value != null &&
                    props.Name.Value.Equals(shapeName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return shape;
                }
            }
            return null;
        } 

        /// <summary>
        /// OrderBy is stable, so tombstones with equal positions keep their order on the slide. The
        /// sort runs only when the result is enumerated.
        /// </summary>
        public static IEnumerable<GroupShape> GetTombstonesShapesSortedByPosition(SlidePart slidePart)
        {
            return GetTombstoneGroupShapes(slidePart).OrderBy(p => GetPosition(p));
        }
    }
}
