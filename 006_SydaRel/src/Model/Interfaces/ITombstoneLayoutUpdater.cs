/*
 * Opens a layout file together with a map of tombstone counts per layout slide. It then moves
 * through the slides one at a time, or jumps to an index, updating shapes on the current slide and
 * exporting it or its tombstone shape to images. Open and NextSlide report success as bool. The
 * IDisposable base means callers end the session with Dispose.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Library.Filters;
using SydaRel.ViewModels.Library.Tombstones;

namespace SydaRel.Model.Interfaces
{
    internal interface ITombstoneLayoutUpdater : IDisposable
    {
        bool Open(string filePath, Dictionary<int , int> tombstonesCountPerLayoutSlides);
        bool NextSlide();
        void GoToSlide( int slideIndex );
        int GetTombstonesCountInCurrentSlide();
        void UpdateShapeForLayouts(Header header, string displayValue, TombstonesSettings tombstonesSettings, int shapeIndex);
        void ExportCurrentSlideTombstoneShapeToImage(string imagePath, int widthMax, int widthMin, int heightMax);
        void ExportCurrentLayoutSlideToImage(string previewImagePath);
      
        /// <summary>
        /// Unlike UpdateShapeForLayouts, which takes a shape index, this method takes an explicit
        /// layout index and image data keyed by string.
        /// </summary>
        void UpdateShape(Header header, int layoutIndex, string displayValue, TombstonesSettings tombstonesSettings, Dictionary<string, PuImageData> puImageDataDictionary, bool forcePositionChange );
    }
}
