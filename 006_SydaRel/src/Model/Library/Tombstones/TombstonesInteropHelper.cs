/*
 * Finds tombstone shapes on PowerPoint slides, writes header values into them, and exports them as
 * images. Tombstone shapes are chosen by name through TombstonesGeneralHelper and sorted
 * top-to-bottom, then left-to-right, so a shapeIndex means a position in that reading order. The
 * public update methods both go through the private UpdateShape, which changes only shapes whose
 * name matches the header's display name. Image headers get their text cleared and a picture fill
 * fitted into a remembered box, and other headers get the value as text. For export, a shape
 * without an opaque fill is grouped with a temporary solid rectangle, which is deleted after the
 * export.
 */
using PuSize = ZaltaVan.Model.PuSize;
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Library.Filters;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Images;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using Office = Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Library.Tombstones
{
    internal class TombstonesInteropHelper : ITombstonesInteropHelper
    {
        /// <summary>
        /// Returns null only when the slide has no tombstone shapes; otherwise shapeIndex must be
        /// within the sorted list or the indexer throws.
        /// </summary>
        public Office.Shape GetTombstoneShape(Office.Slide slide, int shapeIndex)
        {
            List<Office.Shape> tombstoneShapes = GetTombstoneShapes(slide);
            if (tombstoneShapes.Count > 0)
            {
                return tombstoneShapes[shapeIndex];
            }

            return null;
        }

        /// <summary>
        /// Returns the tombstone at shapeIndex first, then each of its group items, so a group of
        /// three gives an array of four; null when the slide has no tombstones.
        /// </summary>
        public IEnumerable<Office.Shape> GetTombstoneShapes(Office.Slide slide, int shapeIndex)
        {
            List<Office.Shape> tombstoneShapes = GetTombstoneShapes(slide);
            if (tombstoneShapes.Count > 0)
            {
                Office.Shape[] shapes;
                Office.Shape shape = tombstoneShapes[shapeIndex];

                if (shape.IsGroup())
                {
                    shapes = new Office.Shape[shape.GroupItems.Count + 1];
                    // Slot 0 is reserved for the shape itself, which is stored after the if/else
                    // so both branches fill it.
                    int lmnt = 1;
                    foreach (object item in shape.GroupItems)
                    {
                        shapes[lmnt++] = (Office.Shape)item;
                    }
                }
                else
                {
                    shapes = new Office.Shape[1];
                }

                shapes[0] = shape;

                return shapes;
            }

            return null;
        }

        public List<Office.Shape> GetTombstoneShapes(Office.Slide slide)
        {
            List<Office.Shape> tombstoneShapes = new List<Office.Shape>();
            foreach (Office.Shape shape in slide.Shapes)
            {
                if (IsTombstoneShape(shape))
                {
                    tombstoneShapes.Add(shape);
                }
            }

            // Example: shapes at (Top 10, Left 200) and (Top 10, Left 50) sort as Left 50 first;
            // OrderBy is stable, so shapes with equal positions keep their slide order.
            tombstoneShapes = tombstoneShapes.OrderBy(s => s.Top).ThenBy(s => s.Left).ToList();

            return tombstoneShapes;
        }

        public bool IsTombstoneShape(Office.Shape shape)
        {
            // Only the shape's name decides membership.
            return TombstonesGeneralHelper.IsTombstoneShape(shape.Name);
        }

        public void UpdateShapeForLayouts(IEnumerable<Office.Shape> shapes, Header header, int layoutIndex, string displayValue, string tombstonesImagesFolder)
        {
            // Passes a null dictionary, which is fine because the layout path takes the box from
            // the shape's current bounds and never reads the dictionary.
            UpdateShape(shapes, header, layoutIndex, displayValue, tombstonesImagesFolder, null, false, true);
        }

        public void UpdateShape(IEnumerable<Office.Shape> shapes, Header header, int layoutIndex, string displayValue, string tombstonesImagesFolder, Dictionary<string, PuImageData> puImageDataDictionary, bool forcePositionChange)
        {
            // In this path the dictionary is read and written whenever an image header matches, so
            // it must not be null.
            UpdateShape(shapes, header, layoutIndex, displayValue, tombstonesImagesFolder, puImageDataDictionary, forcePositionChange, false);
        }

        public void ExportSlideToImage(string imagePath, IPptPresentation presentation, Office.Slide slide)
        {
            // Exports at the slide size converted to whole numbers, so the image size follows the
            // slide dimensions.
            int width = Convert.ToInt32(presentation.SlideWidth);
            int height = Convert.ToInt32(presentation.SlideHeight);

            slide.Export(imagePath, "PNG", width, height);
        }

        public void ExportTombstoneShapeAtIndexToImage(IPptPresentation presentation, Office.Slide slide, int shapeIndex, string filePath, int widthMax, int widthMin, int heightMax)
        {
            Office.Shape tombstoneShape = GetTombstoneShape(slide, shapeIndex);

            // add background if needed
            Office.Shape background = null;
            // If adding the background fails, the failure is only logged and the bare tombstone is
            // exported.
            try
            {
                background = AddBackgroundIfNeeded(tombstoneShape, slide);
            }
            catch (Exception e)
            {
                LogHelper.Warning($"Failed to add background to tombstone shape for preview creation: {e.Message}");
            }

            if (background != null)
            {
                // use the grouped shape instead of the tombstone shape
                tombstoneShape = background;
            }

            try
            {
                // The finally block removes the temporary group even when the export throws, so
                // the slide is not left with the added rectangle and copy.
                PptImageExporter.ExportShapeToImage(filePath, tombstoneShape, widthMax, widthMin, heightMax, presentation.SlideWidth, presentation.SlideHeight);
            }
            finally
            {
                // Remove background if exists
                if (background != null)
                {
                    background.Delete();
                }
            }
        }

        private static void UpdateShape(IEnumerable<Office.Shape> shapes, Header header, int layoutIndex, string displayValue, string tombstonesImagesFolder, Dictionary<string, PuImageData> puImageDataDictionary, bool forcePositionChange, bool isLayout)
        {
            foreach (Office.Shape shape in shapes)
            {
                TryUpdateShape(shape, header, layoutIndex, displayValue, tombstonesImagesFolder, puImageDataDictionary, isLayout, forcePositionChange);
            }
        }

        private static void TryUpdateShape(Office.Shape shape, Header header, int layoutIndex, string displayValue, string tombstonesImagesFolder, Dictionary<string, PuImageData> puImageDataDictionary, bool isLayout, bool forcePositionChange)
        {
            // The comparison uses the current culture and ignores case, so "logo" matches a header
            // named "Logo".
            if (!string.Equals(shape.Name, header.DisplayName, StringComparison.CurrentCultureIgnoreCase))
            {
                return;
            }

            if (header is ImageHeader)
            {
                RemoveShapeText(shape);
                // Image headers clear any text before the picture fill is applied.
                UpdateShapeImage(shape, header.DisplayName, layoutIndex, displayValue, tombstonesImagesFolder, puImageDataDictionary, isLayout, forcePositionChange);
            }
            else
            {
                if (shape.HasTextFrame())
                {
                    shape.TextFrame.TextRange.Text = displayValue;
                }
            }
        }

        private static void RemoveShapeText(Office.Shape shape)
        {
            shape.TextFrame.TextRange.Text = string.Empty;
        }

        private static void UpdateShapeImage(Office.Shape shape, string headerName, int layoutIndex, string displayValue, string tombstonesImagesFolder, Dictionary<string, PuImageData> puImageDataDictionary, bool isLayout, bool forcePositionChange)
        {
            PuImageData puImageDataDictionaryItem;
            if (isLayout)
            {
                // Layout updates always fit the image into the shape's current bounds.
                puImageDataDictionaryItem = new PuImageData(shape.Left, shape.Top, shape.Width, shape.Height);
            }
            else
            {
                // The key combines header and layout index, e.g. "Logo_2". The box stored the
                // first time is reused later, so repeated updates fit into the original box rather
                // than into bounds already shrunk by an earlier image.
                string key = $"{headerName}_{layoutIndex}";
                // The non-short-circuit | always runs TryGetValue. When forcePositionChange is
                // true, the current bounds replace any stored box.
                if (!puImageDataDictionary.TryGetValue(key, out puImageDataDictionaryItem) | forcePositionChange)
                {
                    puImageDataDictionaryItem = new PuImageData(shape.Left, shape.Top, shape.Width, shape.Height);
                    puImageDataDictionary[key] = puImageDataDictionaryItem;
                }
            }

            // Only the file-name part of displayValue is used. The lookup under
            // tombstonesImagesFolder is done through FileSystemSearchHelper.
            string fileName = System.IO.Path.GetFileName(displayValue);

            bool fileExists = FileSystemSearchHelper.TryGetFileInAllDirectories(tombstonesImagesFolder, fileName, out string imagePath);
            // A missing file or an image reporting a zero dimension leaves the shape's size and
            // position unchanged and only sets its picture background transparent.
            if (!fileExists)
            {
                shape.PictureFormat.TransparentBackground = Microsoft.Office.Core.MsoTriState.msoTrue;
                return;
            }

            ImageParser.GetImageSizeFromFile(imagePath, out int width, out int height);

            if (width == 0 || height == 0)
            {
                shape.PictureFormat.TransparentBackground = Microsoft.Office.Core.MsoTriState.msoTrue;
                return;
            }

            // The size starts from the stored box and is adjusted by SetPreviewSize using the
            // image's pixel size. Math.Min then keeps each side no larger than the image's own
            // width or height.
            PuSize previewSize = new PuSize(puImageDataDictionaryItem.Width, puImageDataDictionaryItem.Height);
            previewSize.SetPreviewSize(width, height);

            // Unlocking the aspect ratio lets width and height be set independently without
            // PowerPoint rescaling the other side.
            shape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoFalse;
            shape.Width = Math.Min(previewSize.Width, width);
            shape.Height = Math.Min(previewSize.Height, height);
            // Centers the shape in the stored box: with box Left 100, Width 200 and shape width
            // 120, Left becomes 100 + (200 - 120) / 2 = 140.
            shape.Left = (float)puImageDataDictionaryItem.Left + ((float)puImageDataDictionaryItem.Width - shape.Width) / 2;
            shape.Top = (float)puImageDataDictionaryItem.Top + ((float)puImageDataDictionaryItem.Height - shape.Height) / 2;

            shape.Fill.UserPicture(imagePath);
            shape.PictureFormat.TransparentBackground = Microsoft.Office.Core.MsoTriState.msoFalse;
        }

        private static Office.Shape AddBackgroundIfNeeded(Office.Shape tombstone, Office.Slide slide)
        {
            // Assumption: If tombstone is filled with a none transparent color - no need to add a background
            if (tombstone.HasFill() && tombstone.Fill.Type == Microsoft.Office.Core.MsoFillType.msoFillSolid &&
                tombstone.Fill.Transparency < 1)
            {
                return null;
            }

            object tombstoneParent = tombstone.Parent;

            // int.MinValue marks that no filled ancestor was found. The loop walks up Parent while
            // it is a Shape and takes the first solid, visible fill color.
            int fillColor = int.MinValue;
            while (tombstoneParent is Office.Shape shape)
            {
                if (shape.HasFill() && shape.Fill.Type == Microsoft.Office.Core.MsoFillType.msoFillSolid &&
                    shape.Fill.Transparency < 1)
                {
                    fillColor = shape.Fill.ForeColor.RGB;
                    break;
                }

                tombstoneParent = shape.Parent;
            }

            if (fillColor == int.MinValue)
            {
                // With no filled ancestor, the slide background's fore color is used.
                fillColor = slide.Background.Fill.ForeColor.RGB;
            }

            // The duplicate, not the original, goes into the group, so the original tombstone
            // stays as it was. The GUID name lets the duplicate be found by a name that does not
            // clash with other shapes.
            Office.ShapeRange shapeRange = tombstone.Duplicate();
            shapeRange.Name = Guid.NewGuid().ToString();

            Office.Shape background = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, shapeRange.Left, shapeRange.Top, shapeRange.Width, shapeRange.Height);
            // The rectangle covers the duplicate's bounds and is sent to the back so it sits
            // beneath the copy.
            background.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendToBack);

            background.Fill.ForeColor.RGB = fillColor;
            background.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The caller exports this group instead of the tombstone. Deleting the group later
            // removes both the copy and the rectangle.
            Office.Shape backgroundWithTombstoneGroup = slide.Shapes.Range(new object[] { shapeRange.Name, background.Name }).Group();
            backgroundWithTombstoneGroup.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            return backgroundWithTombstoneGroup;
        }
    }
}
