/*
 * Internal contract over PowerPoint interop Slide and Shape objects. GetTombstoneShapes has two
 * overloads: with a shapeIndex it returns an IEnumerable, and without one it returns a List for
 * the whole slide. UpdateShape takes everything UpdateShapeForLayouts takes, plus an image data
 * dictionary keyed by string and a forcePositionChange flag. Both export methods take the wrapped
 * presentation as well as the raw Slide.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Library.Filters;
using System.Collections.Generic;

namespace SydaRel.Model.Library.Tombstones
{
    internal interface ITombstonesInteropHelper
    {
        Shape GetTombstoneShape(Slide slide, int shapeIndex);
        IEnumerable<Shape> GetTombstoneShapes(Slide slide, int shapeIndex);
        List<Shape> GetTombstoneShapes(Slide slide);
        bool IsTombstoneShape(Shape shape);
        void UpdateShapeForLayouts(IEnumerable<Shape> shapes, Header header, int layoutIndex, string displayValue, string tombstonesImagesFolder);
        void UpdateShape(IEnumerable<Shape> shapes, Header header, int layoutIndex, string displayValue, string tombstonesImagesFolder, Dictionary<string, PuImageData> puImageDataDictionary, bool forcePositionChange);
        void ExportSlideToImage(string imagePath, PuOfficeComWrapper.Ppt.IPptPresentation presentation, Slide slide);
        void ExportTombstoneShapeAtIndexToImage(PuOfficeComWrapper.Ppt.IPptPresentation presentation, Slide slide, int shapeIndex, string filePath, int widthMax, int widthMin, int heightMax);
    }
}
