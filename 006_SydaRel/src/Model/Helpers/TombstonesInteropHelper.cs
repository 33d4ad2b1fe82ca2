/*
 * PowerPoint-side helpers for tombstone slides: finding tombstone shapes, filling them with header
 * values as text or images, and exporting a slide or a shape as an image. GetTombstoneShapes
 * collects the shapes whose names TombstonesGeneralHelper accepts and sorts them top to bottom,
 * then left to right, so every shapeIndex here counts in that reading order. UpdateShape and
 * UpdateShapeForLayouts walk a set of shapes and stop at the first one that takes the value. Image
 * headers go to UpdateShapeImage, which fits each picture into a stored frame, so repeated updates
 * place new images in the same box.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Library.Tombstones;
using PuCommon.Model.Helpers;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SydaRel.Model.Helpers
{
    internal static class TombstonesInteropHelper
    {
        public static Shape GetTombstoneShape(Slide slide, int shapeIndex)
        {
            var sameIndexShapes = GetTombstoneShapes(slide);

            // shapeIndex is 0-based into the sorted list; an empty list gives null, and an index
            // past the end of a non-empty list throws.
            return sameIndexShapes.Count > 0 ? sameIndexShapes[shapeIndex] : null;
        }

        public static IEnumerable<Shape> GetTombstoneShapes(Slide slide, int shapeIndex)
        {
            var sameIndexShapes = GetTombstoneShapes(slide);

            if (sameIndexShapes.Count <= 0)
            {
                // With no tombstone shapes this returns null rather than an empty sequence, so
                // callers need a null check.
                return null;
            }

            Shape[] shapes;
            var shape = sameIndexShapes[shapeIndex];
            if (shape.IsGroup())
            {
                // For a group, slot 0 holds the group itself and its items follow from slot 1; for
                // example, a group of 3 items gives 4 entries.
                shapes = new Shape[shape.GroupItems.Count + 1];

                var index = 1;
                foreach (Shape tombstoneShape in shape.GroupItems)
                {
                    shapes[index++] = tombstoneShape;
                }
            }
            else
            {
                shapes = new Shape[1];
            }

            shapes[0] = shape;

            return shapes;
        }

        public static List<Shape> GetTombstoneShapes(Slide slide)
        {
            var sameIndexShapes = new List<Shape>();

            foreach (Shape shape in slide.Shapes)
            {
                if (!IsTombstoneShape(shape))
                {
                    continue;
                }

                sameIndexShapes.Add(shape);
            }

            // Exact Top values decide rows; for example, shapes at (Top 10, Left 200), (10, 50)
            // and (80, 0) end up ordered (10, 50), (10, 200), (80, 0).
            sameIndexShapes = sameIndexShapes.OrderBy(s => s.Top).ThenBy(s => s.Left).ToList();
            return sameIndexShapes;
        }
        
        public static bool IsTombstoneShape(Shape shape)
        {
            return TombstonesGeneralHelper.IsTombstoneShape(shape.Name);
        }
        public static void UpdateShapeForLayouts(IEnumerable<Shape> shapes, Header header, int layoutIndex, string displayValue, string tombstonesImagesFolder)
        {
            // For layouts, no dictionary is passed and isLayout is true, so each image is fitted
            // to the shape's current frame every time.
            UpdateShape(shapes, header, layoutIndex, displayValue, tombstonesImagesFolder, null, false, true);
        }

        public static void UpdateShape(IEnumerable<Shape> shapes, Header header, int layoutIndex, string displayValue, string tombstonesImagesFolder, Dictionary<string, PuImageData> puImageDataDictionary, bool forcePositionChange)
        {
            // With isLayout false, image headers read and write puImageDataDictionary, so it must
            // be non-null whenever an ImageHeader can match.
            UpdateShape(shapes, header, layoutIndex, displayValue, tombstonesImagesFolder, puImageDataDictionary, forcePositionChange, false);
        }

        private static void UpdateShape(IEnumerable<Shape> shapes, Header header, int layoutIndex, string displayValue, string tombstonesImagesFolder, Dictionary<string, PuImageData> puImageDataDictionary, bool forcePositionChange, bool isLayout)
        {
            foreach (Shape shape in shapes)
            {
                // The loop stops at the first shape that accepts the value; a matching shape
                // without a text frame returns false, so the search continues.
                if (TryUpdateShape(shape, header, layoutIndex, displayValue, tombstonesImagesFolder, puImageDataDictionary, isLayout, forcePositionChange))
                {
                    return;
                }
            }
        }
        
        private static bool TryUpdateShape(Shape shape, Header header, int layoutIndex, string displayValue, string tombstonesImagesFolder, Dictionary<string, PuImageData> puImageDataDictionary, bool isLayout, bool forcePositionChange)
        {
            // Names are compared with the current culture and case ignored, so "Logo" matches a
            // header named "LOGO".
            if (string.Equals(shape.Name, header.DisplayName, System.StringComparison.CurrentCultureIgnoreCase) == false)
            {
                return false;
            }

            if (header is ImageHeader)
            {
                UpdateShapeImage(shape, header.DisplayName, layoutIndex, displayValue, tombstonesImagesFolder, puImageDataDictionary, isLayout, forcePositionChange);
                return true;
            }

            if (shape.HasTextFrame())
            {
                shape.TextFrame.TextRange.Text = displayValue;
                return true;
            }

            return false;
        }

        private static void UpdateShapeImage(Shape shape, string headerName, int layoutIndex, string displayValue, string tombstonesImagesFolder, Dictionary<string, PuImageData> puImageDataDictionary, bool isLayout, bool forcePositionChange)
        {
            PuImageData imageData;
            if (isLayout)
            {
                imageData = new PuImageData(shape.Left, shape.Top, shape.Width, shape.Height);
            }
            else
            {
                var key = $"{headerName}_{layoutIndex}";
                // The single | evaluates both sides, so TryGetValue always runs; the key for
                // header "Logo" at layout index 2 is "Logo_2". On a miss, or when
                // forcePositionChange is set, the shape's current geometry becomes the stored
                // frame.
                if (!puImageDataDictionary.TryGetValue(key, out imageData) | forcePositionChange)
                {
                    imageData = new PuImageData(shape.Left, shape.Top, shape.Width, shape.Height);
                    puImageDataDictionary[key] = imageData;
                }
            }

            // Only the file name part of displayValue is used; it is looked up with
            // FileSystemSearchHelper under tombstonesImagesFolder.
            var imageFileName = Path.GetFileName(displayValue);
            if (!FileSystemSearchHelper.TryGetFileInAllDirectories(tombstonesImagesFolder, imageFileName, out var imagePath))
            {
                // When the file is not found or cannot be loaded, only the transparent background
                // is switched on; the size, position and fill stay as they were.
                shape.PictureFormat.TransparentBackground = Microsoft.Office.Core.MsoTriState.msoTrue;
                return;
            }

            var image = Helper.LoadImageFromPath(imagePath);
            if (image == null)
            {
                shape.PictureFormat.TransparentBackground = Microsoft.Office.Core.MsoTriState.msoTrue;
                return;
            }

            // The frame size is truncated to int and adjusted by SetPreviewSize with the image's
            // dimensions. Each axis then takes the smaller of that limit and the image's own size,
            // so small images are not enlarged.
            var pictureLimitSize = new ZaltaVan.Model.PuSize((int)imageData.Width, (int)imageData.Height);
            pictureLimitSize.SetPreviewSize(image.Width, image.Height);

            shape.Width = System.Math.Min(pictureLimitSize.Width, image.Width);
            shape.Height = System.Math.Min(pictureLimitSize.Height, image.Height);

            // The picture is centred in the frame; for example, a frame at Left 100 with Width 200
            // and a shape width of 120 gives Left 100 + 40 = 140.
            shape.Left = imageData.Left + (imageData.Width - shape.Width) / 2;
            shape.Top = imageData.Top + (imageData.Height - shape.Height) / 2;

            shape.Fill.UserPicture(imagePath);
            shape.PictureFormat.TransparentBackground = Microsoft.Office.Core.MsoTriState.msoFalse;
        }

        public static void ExportSlideToImage(string imagePath, IPresentationPpt presentation, Slide slide)
        {
            // Slide dimensions are rounded to whole numbers with Convert.ToInt32 and used directly
            // as the PNG's pixel size.
            int width = System.Convert.ToInt32(presentation.SlideWidth);
            int height = System.Convert.ToInt32(presentation.SlideHeight);
            slide.Export(imagePath, "PNG", width, height);
        }
        
        public static void ExportTombstoneShapeAtIndexToImage(IPresentationPpt presentation, Slide slide, int shapeIndex, string filePath, int widthMax, int widthMin, int heightMax)
        {
            // When the slide has no tombstone shapes, a null shape is passed on to the exporter.
            var shape = GetTombstoneShape(slide, shapeIndex);
            PptImageExporter.ExportShapeToImage(filePath, shape, widthMax, widthMin, heightMax, presentation.SlideWidth, presentation.SlideHeight);
        }
    }
}
