/*
 * Fills tombstone group shapes on PowerPoint slides, reading slides with the Open XML SDK and
 * editing them through PowerPoint interop. Open loads the file read-only along with its slide id
 * list. NextSlide or GoToSlide then select the current slide, and the other public methods act on
 * that slide. The interop presentation opens lazily on first need, and the interop slide and its
 * tombstone shape list stay cached until the slide changes.
 * InsertTombstonesSlideInCurrentPresentation fills a temp copy of the current slide with Open XML
 * and inserts it into another open presentation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Library.Filters;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces;
using SydaRel.Model.OpenXml;
using SydaRel.ViewModels.Library.Tombstones;
using SharpCompress;
using ExceptionHandler = ZaltaVan.Model.ExceptionHandler;
using FileData = ZaltaVan.Model.FileData;
using FileHelper = PuCommon.Model.Helpers.FileHelper;
using LogHelper = PuCommon.Model.Logging.LogHelper;
using Path = System.IO.Path;
using TempFileHelper = PuCommon.Model.Helpers.TempFileHelper;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Model.Tombstones
{
    internal partial class OpenXmlTombstoneLayoutUpdater : ITombstoneLayoutUpdater, IDisposable
    {
        private PresentationDocument _presentationDocument;
        private PresentationPart _presentationPart;
        private SlidePart _currentSlide;
        private List<string> _slideIds;
        /// <summary>
        /// Zero-based position of the next slide id to load; after NextSlide it equals the
        /// one-based number of the loaded slide, which is how it is matched against PowerPoint
        /// SlideIndex and used as a dictionary key.
        /// </summary>
        private int _currentSlideIndex;
        private string _presentationFilePath;
        private ComWrapper<Microsoft.Office.Interop.PowerPoint.Slides> _slidesInterop;
        private ComWrapper<Microsoft.Office.Interop.PowerPoint.Slide> _currentSlideInterop;
        private IEnumerable<Microsoft.Office.Interop.PowerPoint.Shape> _tombstonesShapes;
        private int _shapeIndex;
        /// <summary>
        /// Tombstone shape count per one-based slide number, supplied by the caller in Open and
        /// filled in lazily, so the caller's dictionary gains entries.
        /// </summary>
        private Dictionary<int, int> _tombstonesCountPerSlide;

        /// <summary>
        /// Open calls this first, so reopening releases the previous file's Open XML document and
        /// interop objects.
        /// </summary>
        public void Dispose()
        {
            _presentationDocument?.Dispose();
            
            _currentSlideInterop?.Dispose();
            _currentSlideInterop = null;
            _slidesInterop?.Dispose();
            _slidesInterop = null;
            _presentationPpt?.Close();
            _presentationPpt = null;
        }

        public bool Open(string filePath, Dictionary<int, int> tombstonesCountPerSlide)
        {
            Dispose();
            _presentationFilePath = filePath;
            _presentationDocument = PresentationDocument.Open(filePath, false);
            var presentationPart = _presentationDocument?.PresentationPart;
            if (presentationPart == null)
            {
                return false;
            }
            _slideIds = OpenXmlSaxSlidesReader.GetSlideIdsList(presentationPart);
            _presentationPart = presentationPart;
            _currentSlideIndex = 0;
            _tombstonesCountPerSlide = tombstonesCountPerSlide;
            return true;
        }

        /// <summary>
        /// Loads the slide id at _currentSlideIndex and advances the index, so it then names the
        /// loaded slide one-based. Returns false past the last slide. It drops the cached interop
        /// slide and shape list so they are looked up again for the new slide.
        /// </summary>
        public bool NextSlide()
        {
            if (_currentSlideIndex >= _slideIds.Count)
            {
                return false;
            }

            _currentSlideInterop?.Dispose();
            _currentSlideInterop = null;
            _currentSlide = (SlidePart)_presentationPart.GetPartById(_slideIds[_currentSlideIndex]);
            _currentSlideIndex++;
            _tombstonesShapes = null;
            return _currentSlide != null;
        }

        /// <summary>
        /// Takes a one-based slide number: GoToSlide(3) sets the index to 2, then NextSlide loads
        /// the third slide id and leaves the index at 3.
        /// </summary>
        public void GoToSlide(int slideIndex)
        {
            _currentSlideIndex = slideIndex - 1;
            NextSlide();
        }

        public int GetTombstonesCountInCurrentSlide()
        {
            return OpenXmlSaxSlidesReader.CountGroupShapeWithName(_currentSlide, "tombstone");
        }

        /// <summary>
        /// Opens the file through interop only once; later calls reuse that presentation until
        /// Dispose.
        /// </summary>
        private void OpenPresentationUsingInterop()
        {
            if (_presentationPpt == null)
            { 
                _presentationPpt = PresentationHelper.Open(_presentationFilePath, false, false, false);
                _slidesInterop = new ComWrapper<Microsoft.Office.Interop.PowerPoint.Slides>(_presentationPpt.Slides);
            }
        }
        
        /// <summary>
        /// Finds the interop slide whose SlideIndex equals the current one-based slide number and
        /// caches it until NextSlide. Returns null if no slide matches.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.Slide GetInteropSlide()
        {
            OpenPresentationUsingInterop();
            if (_currentSlideInterop != null)
            {
                return _currentSlideInterop.ComObject;
            }
            foreach (Microsoft.Office.Interop.PowerPoint.Slide slide in _slidesInterop.ComObject)
            {
                if (slide.SlideIndex == _currentSlideIndex)
                {
                    _currentSlideInterop = new ComWrapper<Microsoft.Office.Interop.PowerPoint.Slide>(slide);
                    return _currentSlideInterop.ComObject;
                }
            }
            return null;
        }

        /// <summary>
        /// Refetches the tombstone shapes only when the requested shape index differs from the
        /// cached one, so repeated calls on one slide reuse the list.
        /// </summary>
        public void UpdateShapeForLayouts(Header header, string displayValue, TombstonesSettings tombstonesSettings, int shapeIndex)
        {
            var slide = GetInteropSlide();
            if (_tombstonesShapes == null || _shapeIndex != shapeIndex)
            {
                _shapeIndex = shapeIndex;
                _tombstonesShapes = TombstonesInteropHelper.GetTombstoneShapes(slide, shapeIndex);
            }

            TombstonesInteropHelper.UpdateShapeForLayouts(_tombstonesShapes, header,
                _currentSlideIndex, displayValue, tombstonesSettings.SharedTombstone.PptTombstone.TombstonesImageFolder);
        }

        public void ExportCurrentSlideTombstoneShapeToImage(string imagePath, int widthMax, int widthMin, int heightMax)
        {
            var slide = GetInteropSlide();
            TombstonesInteropHelper.ExportTombstoneShapeAtIndexToImage(_presentationPpt, slide, 0, imagePath, widthMax, widthMin, heightMax);
        }
        
        public void ExportCurrentLayoutSlideToImage(string previewImagePath)
        {
            var slide = GetInteropSlide();
            TombstonesInteropHelper.ExportSlideToImage(previewImagePath, _presentationPpt, slide);
        }
        
        /// <summary>
        /// Same caching as UpdateShapeForLayouts, but fixed to shape index 0, so a list cached for
        /// another index is replaced.
        /// </summary>
        public void UpdateShape(Header header, int layoutIndex, string filterValueDisplayValue, TombstonesSettings tombstonesSettings, 
            Dictionary<string, PuImageData> puImageDataDictionary, bool forcePositionChange)
        {
            var slide = GetInteropSlide();
            if (_tombstonesShapes == null || _shapeIndex != 0)
            {
                _shapeIndex = 0;
                _tombstonesShapes = TombstonesInteropHelper.GetTombstoneShapes(slide, 0);
            }

            TombstonesInteropHelper.UpdateShape(_tombstonesShapes, header, layoutIndex, 
                filterValueDisplayValue, tombstonesSettings.SharedTombstone.PptTombstone.TombstonesImageFolder, 
                puImageDataDictionary, forcePositionChange);
        }
        
        /// <summary>
        /// Any exception is logged and swallowed. If building the copy fails, the result is empty;
        /// if only the insertion fails, it still holds the indexes filled in the copy. The temp
        /// file is deleted either way.
        /// </summary>
        public List<int> InsertTombstonesSlideInCurrentPresentation(IPresentationPpt activePresentation, List<int> tombstoneIndexes, 
            TombstonesSettings tombstonesSettings, Dictionary<string, PuImageData> initData, string tombstonesImagesFolder, int slideIndex)
        {
            var displayedTombstonesIndexes = new List<int>();
            var tempFile = TempFileHelper.GetTempFile();
            try
            {
                displayedTombstonesIndexes = CreatePresentationWithSlideToInsert(tempFile, tombstoneIndexes, tombstonesSettings, initData, tombstonesImagesFolder);
                
                InsertSlide(tempFile, activePresentation, slideIndex);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            FileHelper.Delete(tempFile);
            return displayedTombstonesIndexes;
        }
        /// <summary>
        /// The shape count comes from the per-slide cache, or on first use is counted from the
        /// tombstone groups in the source slide.
        /// </summary>
        private List<int> CreatePresentationWithSlideToInsert(string tempFilePath, List<int> tombstoneIndexes,
            TombstonesSettings tombstonesSettings, Dictionary<string, PuImageData> initData, string tombstonesImagesFolder)
        {
            if (!_tombstonesCountPerSlide.TryGetValue(_currentSlideIndex, out var tombstonesShapesCount))
            {
                tombstonesShapesCount = GetTombstonesCountInCurrentSlide();
                _tombstonesCountPerSlide[_currentSlideIndex] = tombstonesShapesCount;
            }
            // Writes the current slide alone into a presentation at the temp path; TempFileNaming
            // returns the temp file name, so the export lands exactly there.
            OpenXmlSlidesExporter.ExportSlidesToSingleSlidePresentations(_presentationPart, Path.GetDirectoryName(tempFilePath),
                new TempFileNaming(Path.GetFileName(tempFilePath)), new []{new SlideIdAndNumber(_currentSlideIndex)});
            using (var newPresentationDoc = PresentationDocument.Open(tempFilePath, true))
            {
                var slidePart = newPresentationDoc.PresentationPart.SlideParts.First();
                var sortedShapes = OpenXmlTombstonesShapesUpdater.GetTombstonesShapesSortedByPosition(slidePart).ToArray();
                var displayedIndexes =  UpdateShapes(slidePart, sortedShapes, tombstonesShapesCount, tombstoneIndexes, 
                    tombstonesSettings, tombstonesImagesFolder, initData, false, true);
                newPresentationDoc.PresentationPart.Presentation.Save();
                newPresentationDoc.Save();
                return displayedIndexes;
            }
        }
        /// <summary>
        /// Naming that ignores the slide index and always returns the one file name it was given.
        /// </summary>
        private class TempFileNaming : ISingleSlidePresentationFileNaming
        {
            private readonly string _tempFileName;

            public TempFileNaming(string tempFileName)
            {
                _tempFileName = tempFileName;
            }
            
            public string GetName(int slideIndex)
            {
                return _tempFileName;
            }
        }

        /// <summary>
        /// InsertFromFile puts slide 1 of the temp file after position slideIndex, so the new slide
        /// sits at slideIndex + 1, which is the slide tagged.
        /// </summary>
        private static void InsertSlide(string tempFile, IPresentationPpt activePresentation, int slideIndex)
        {
            activePresentation.Slides.InsertFromFile(tempFile, slideIndex, 1, 1);
            activePresentation.Slides[slideIndex + 1].Tags.Add("POWER_USER_TOMBSTONE_INSERTED", "POWER_USER_TOMBSTONE_INSERTED");
        }
        
        /// <summary>
        /// Fills sorted shape i with data row tombstoneIndexes[i] for every header, stopping at the
        /// smallest of the index count, shapesCount and the array length, and returns the indexes
        /// actually filled. Example: five shapes and indexes [7, 2, 9] fill shapes 0 to 2 with rows
        /// 7, 2 and 9 and return [7, 2, 9].
        /// </summary>
        private List<int> UpdateShapes(SlidePart slidePart, DocumentFormat.OpenXml.Presentation.GroupShape[] sortedShapes, int shapesCount, List<int> tombstoneIndexes, 
            TombstonesSettings tombstonesSettings, string tombstonesImagesFolder, Dictionary<string, PuImageData> puImageDataDictionary, bool isLayout = false, bool forcePositionChange = false)
        {
            var displayedTombstonesIndex = new List<int>();
            for (var i = 0; i < tombstoneIndexes.Count && i < shapesCount && i < sortedShapes.Length; i++)
            {
                var tombstoneIndex = tombstoneIndexes[i];
                var shape = sortedShapes[i];

                foreach (var header in tombstonesSettings.Headers.Values)
                {
                    var filterValue = header.Data[tombstoneIndex];
                    OpenXmlTombstonesShapesUpdater.UpdateShapes(slidePart, shape, header, _currentSlideIndex, i, 
                        filterValue.DisplayValue, tombstonesImagesFolder, puImageDataDictionary, isLayout, forcePositionChange);
                }
                displayedTombstonesIndex.Add(tombstoneIndex);
            }

            // Removes the unused shapes from the end. With shapesCount 5 and three indexes, i runs
            // 4 then 3. The Length check skips positions beyond the shapes found. With more
            // indexes than shapes, nothing is removed.
            for (int i = shapesCount - 1; i > tombstoneIndexes.Count - 1; i--)
            {
                if (i < sortedShapes.Length)
                {
                    sortedShapes[i].Remove();
                }
            }

            return displayedTombstonesIndex;
        }
    }
}
