/*
 * Opens a presentation file and walks its slides one at a time to count, update, export and insert
 * tombstone shapes. Open must succeed before any other call. NextSlide or GoToSlide then selects
 * the current slide, which the shape and export methods act on. The tombstone shape list for the
 * current slide is cached by shape index. Dispose releases the slide wrappers and closes the
 * opened presentation.
 */
using OfficeGlobals = ZaltaVan.Model.Office.OfficeGlobals;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library.Filters;
using PuCommon.Model.Enums;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces;
using SydaRel.ViewModels.Library.Tombstones;

namespace SydaRel.Model.Tombstones
{
    partial class CompoundFileBinaryTombstoneLayoutUpdater : ITombstoneLayoutUpdater, IDisposable
    {
        private ComWrapper<Slides> _slides;
        private int _slidesCount;
        private int _currentSlideIndex;
        private ComWrapper<Slide> _currentSlide;
        private IEnumerable<Shape> _tombstonesShapes;
        private int _shapeIndex;
        private Dictionary<int, int> _tombstonesCountPerLayoutSlides;

        /// <summary>
        /// Returns false and leaves all state unchanged when the file cannot be opened. The count
        /// dictionary is kept by reference, and InsertTombstonesSlideInCurrentPresentation adds
        /// entries to it, so the caller sees those counts.
        /// </summary>
        public bool Open(string filePath, Dictionary<int, int> tombstonesCountPerLayoutSlides)
        {
            IPresentationPpt presentation = PresentationHelper.Open(filePath, false, false, false);
            if (presentation == null)
            {
                return false;
            }

            _presentation = presentation;
            _slides = new ComWrapper<Slides>(presentation.Slides);
            _slidesCount = _slides.ComObject.Count;
            // Index 0 means before the first slide; the first NextSlide moves to slide 1, since
            // PowerPoint slide collections start at 1.
            _currentSlideIndex = 0;

            _tombstonesCountPerLayoutSlides = tombstonesCountPerLayoutSlides;

            return true;
        }

        /// <summary>
        /// Returns false once the last slide is current; with 3 slides, the call made at index 3
        /// fails. The previous slide wrapper is disposed before the next one is created.
        /// </summary>
        public bool NextSlide()
        {
            if (_currentSlideIndex >= _slidesCount)
            {
                return false;
            }

            if (_currentSlide != null && !_currentSlide.IsDisposed)
            {
                _currentSlide.Dispose();
            }

            _currentSlideIndex++;
            _currentSlide = new ComWrapper<Slide>(_slides.ComObject[_currentSlideIndex]);
            _tombstonesShapes = null;
            
            return true;
        }

        /// <summary>
        /// Sets the index one below the target so that NextSlide lands on it; slideIndex 4 sets 3,
        /// and NextSlide moves to 4.
        /// </summary>
        public void GoToSlide(int slideIndex)
        {
            _currentSlideIndex = slideIndex - 1;
            NextSlide();
        }

        /// <summary>
        /// Counts by walking every shape of the current slide with indexes starting at 1, wrapping
        /// each one so it is released after the test.
        /// </summary>
        public int GetTombstonesCountInCurrentSlide()
        {
            int count = 0;
            using (var shapes = new ComWrapper<Shapes>(_currentSlide.ComObject.Shapes))
            {
                for (int shapeIndex = 1; shapeIndex <= shapes.ComObject.Count; shapeIndex++)
                {
                    using (var shape = new ComWrapper<Shape>(shapes.ComObject[shapeIndex]))
                    {
                        if (TombstonesInteropHelper.IsTombstoneShape(shape.ComObject))
                        {
                            count++;
                        }
                    }
                }
            }

            return count;
        }

        public void UpdateShapeForLayouts(Header header, string displayValue, TombstonesSettings tombstonesSettings, int shapeIndex)
        {
            // The shape list is cached by shape index and fetched again only when the index
            // changes. A slide change clears the cache, so it is fetched again for the new slide.
            if (_tombstonesShapes == null || _shapeIndex != shapeIndex)
            {
                _shapeIndex = shapeIndex;
                _tombstonesShapes = TombstonesInteropHelper.GetTombstoneShapes(_currentSlide.ComObject, shapeIndex);
            }

            TombstonesInteropHelper.UpdateShapeForLayouts(_tombstonesShapes, header, _currentSlideIndex, displayValue, tombstonesSettings.SharedTombstone.PptTombstone.TombstonesImageFolder);
        }

        public void ExportCurrentSlideTombstoneShapeToImage(string imagePath, int widthMax, int widthMin, int heightMax)
        {
            // Always exports the tombstone shape at index 0 of the current slide.
            TombstonesInteropHelper.ExportTombstoneShapeAtIndexToImage(_presentation, _currentSlide.ComObject, 0, imagePath, widthMax, widthMin, heightMax);
        }

        public void ExportCurrentLayoutSlideToImage(string imagePath)
        {
            TombstonesInteropHelper.ExportSlideToImage(imagePath, _presentation, _currentSlide.ComObject);
        }

        public void UpdateShape(Header header, int layoutIndex, string filterValueDisplayValue, TombstonesSettings tombstonesSettings, Dictionary<string, PuImageData> puImageDataDictionary, bool forcePositionChange)
        {
            // Always works on the shapes for index 0, fetching them again when the cache is empty
            // or holds another index.
            if (_tombstonesShapes == null || _shapeIndex != 0)
            {
                _shapeIndex = 0;
                _tombstonesShapes = TombstonesInteropHelper.GetTombstoneShapes(_currentSlide.ComObject, 0);
            }

            TombstonesInteropHelper.UpdateShape(_tombstonesShapes, header, layoutIndex, filterValueDisplayValue, tombstonesSettings.SharedTombstone.PptTombstone.TombstonesImageFolder, puImageDataDictionary, forcePositionChange);
        }

        /// <summary>
        /// Checks each wrapper for null or earlier disposal before releasing it, then closes the
        /// presentation opened by Open.
        /// </summary>
        public void Dispose()
        {
            if (_currentSlide != null && !_currentSlide.IsDisposed)
            {
                _currentSlide.Dispose();
            }

            if (_slides != null && !_slides.IsDisposed)
            {
                _slides.Dispose();
            }

            _presentation?.Close();
        }

        /// <summary>
        /// Fills the current layout slide's tombstone shapes with the given rows, deletes unused
        /// shapes, tags the slide, copies it and pastes it into the active window. Returns the
        /// tombstone indexes that were filled.
        /// </summary>
        public List<int> InsertTombstonesSlideInCurrentPresentation(IPresentationPpt activePresentation, List<int> tombstoneIndexes, TombstonesSettings tombstonesSettings, Dictionary<string, PuImageData> initData, string tombstonesImagesFolder, int slideIndex)
        {
            List<int> insertedTombstonesSlideIndexes = new List<int>();
            Slide currentDestinationSlide = _presentation.Slides[_currentSlideIndex];

            // The tombstone shape count per layout slide is computed once and stored in the shared
            // dictionary for later calls.
            if (!_tombstonesCountPerLayoutSlides.TryGetValue(_currentSlideIndex, out var tombstonesCount))
            {
                tombstonesCount = TombstonesInteropHelper.GetTombstoneShapes(currentDestinationSlide).Count;
                _tombstonesCountPerLayoutSlides[_currentSlideIndex] = tombstonesCount;
            }
            
            IEnumerable<Shape> tombstonesShapes = null;
            int shapeIndex = -1;
            // Stops at the smaller of the row count and the shape count; 5 rows and 3 shapes fill
            // 3 shapes and return 3 indexes. A count of 0 skips the loop, so the modulo never
            // divides by zero. Since rowIndex stays below tombstonesCount, rowIndex %
            // tombstonesCount equals rowIndex, and the shapes are fetched again for every row.
            for (int rowIndex = 0; rowIndex < tombstoneIndexes.Count && rowIndex < tombstonesCount; rowIndex++)
            {
                int tombstoneIndex = tombstoneIndexes[rowIndex];
                if (rowIndex % tombstonesCount != shapeIndex)
                {
                    shapeIndex = rowIndex % tombstonesCount;
                    tombstonesShapes =
                        TombstonesInteropHelper.GetTombstoneShapes(currentDestinationSlide, shapeIndex);
                }

                // Each header writes the value of this row's tombstone into the shapes, always
                // forcing a position change.
                foreach (Header filter in tombstonesSettings.Headers.Values)
                {
                    FilterValue data = filter.Data[tombstoneIndex];
                    TombstonesInteropHelper.UpdateShape(tombstonesShapes, filter, _currentSlideIndex,
                                                        data.DisplayValue, tombstonesImagesFolder,
                                                        initData, true);
                }

                insertedTombstonesSlideIndexes.Add(tombstoneIndex);
            }

            // Deletes shapes from the last index down while the index exceeds the row count minus
            // one; 4 shapes and 2 rows delete indexes 3 and 2.
            shapeIndex = tombstonesCount - 1;
            for (; shapeIndex > tombstoneIndexes.Count - 1; shapeIndex--)
            {
                TombstonesInteropHelper.GetTombstoneShape(currentDestinationSlide, shapeIndex).Delete();
            }

            currentDestinationSlide.Tags.Add("POWER_USER_TOMBSTONE_INSERTED",
                                             "POWER_USER_TOMBSTONE_INSERTED");

            currentDestinationSlide.Copy();

            // DoEvents lets pending Windows messages run after the copy and before the paste.
            System.Windows.Forms.Application.DoEvents();

            SlideHelper.UnSelectShapes();
            // From Office 2010 on, the paste uses the destination theme command; older versions
            // use the plain Paste command.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersion.Office_2010)
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteDestinationTheme");
            }
            else
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
            }

            return insertedTombstonesSlideIndexes;
        }
    }
}
