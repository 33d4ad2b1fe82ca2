/*
 * Internal contract for a disposable object that opens a layout file, steps through its slides,
 * and edits and exports tombstone shapes. Open takes a path and an int-to-int count map and
 * reports success as a bool. NextSlide also returns a bool, so a caller can loop until it returns
 * false, while GoToSlide jumps straight to an index. Because the contract extends IDisposable, a
 * using block releases the object. Inserting into another presentation returns a list of ints.
 */
using ZaltaVan.Model.Library.Filters;
using SydaRel.ViewModels.Library.Tombstones;
using System;
using System.Collections.Generic;

namespace SydaRel.Model.Library.Tombstones
{
    internal interface ITombstoneLayoutUpdater : IDisposable
    {
        bool Open(string filePath, Dictionary<int, int> tombstonesCountPerLayoutSlides);
        bool NextSlide();
        void GoToSlide(int slideIndex);
        int GetTombstonesCountInCurrentSlide();
        void UpdateShapeForLayouts(Header header, string displayValue, TombstonesSettings tombstonesSettings, int shapeIndex);
        void ExportCurrentSlideTombstoneShapeToImage(string imagePath, int widthMax, int widthMin, int heightMax, float zoom);
        void ExportCurrentLayoutSlideToImage(string previewImagePath);
        void UpdateShape(Header header, int layoutIndex, string displayValue, TombstonesSettings tombstonesSettings);
        List<int> InsertTombstonesSlideInCurrentPresentation(PuOfficeComWrapper.Ppt.IPptPresentation activePresentation, List<int> tombstoneIndexes,
            TombstonesSettings tombstonesSettings, string tombstonesImagesFolder, int slideIndex, SydaRel.Model.COM.ISlideHelper slideHelper);
    }
}
