/*
 * Drives a PowerPoint tombstone layout file through COM. Open loads the presentation and its
 * slides, NextSlide or GoToSlide moves a 1-based slide cursor, and the other methods read, update,
 * export or copy tombstone shapes on the slide under that cursor. The actual shape work is
 * delegated to ITombstonesInteropHelper, while the updater holds the cursor, the COM wrappers it
 * must release, and a cached shape list for one tombstone index. Open must succeed first, and a
 * slide must be selected before any shape work. Dispose releases the wrappers and closes the
 * presentation.
 */
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools.Common.Extensions;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.COM;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.ViewModels.Library.Tombstones;
using PuCommon.Model.IO;
using PuOfficeComWrapper;
using PuOfficeComWrapper.Ppt;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;

namespace SydaRel.Model.Library.Tombstones
{
    internal partial class CompoundFileBinaryTombstoneLayoutUpdater : ITombstoneLayoutUpdater, IDisposable
    {
        private readonly IPresentationHelper _presentationHelper;
        /// <summary>
        /// Keyed by string and handed to every UpdateShape call in both the update and the insert
        /// paths, so its entries live as long as the updater and are shared across slides.
        /// </summary>
        private readonly Dictionary<string, PuImageData> _initialShapePositions;
        private readonly ITombstonesInteropHelper _tombstonesInteropHelper;
        /// <summary>
        /// Wrapper for the slide under the cursor; it is replaced, and the old one disposed, on
        /// each successful NextSlide.
        /// </summary>
        private ComWrapper<Slide> _currentSlide;
        /// <summary>
        /// 1-based index of the current slide, matching PowerPoint's Slides collection; it is 0
        /// after Open until the first NextSlide.
        /// </summary>
        private int _currentSlideIndex;
        /// <summary>
        /// Together with _tombstonesShapes, caches the shapes of one tombstone index on the current
        /// slide; NextSlide clears the list so that a new slide forces a refetch.
        /// </summary>
        private int _shapeIndex;
        private ComWrapper<Slides> _slides;
        private int _slidesCount;
        /// <summary>
        /// Holds the caller's own dictionary from Open, keyed by slide index;
        /// InsertTombstonesSlideInCurrentPresentation adds missing counts to it, so the caller sees
        /// them too.
        /// </summary>
        private Dictionary<int, int> _tombstonesCountPerLayoutSlides;
        private IEnumerable<Shape> _tombstonesShapes;
        private IPptPresentation _presentation;


        public CompoundFileBinaryTombstoneLayoutUpdater(IPresentationHelper presentationHelper,
            ITombstonesInteropHelper tombstonesInteropHelper)
        {
            _presentationHelper = presentationHelper;
            _initialShapePositions = new Dictionary<string, PuImageData>();
            _tombstonesInteropHelper = tombstonesInteropHelper;
        }

        /// <summary>
        /// Returns false without touching any field if the helper cannot open the file; otherwise
        /// it resets the cursor to 0, so NextSlide must follow before any shape work.
        /// </summary>
        public bool Open(string filePath, Dictionary<int, int> tombstonesCountPerLayoutSlides)
        {
            IPptPresentation pptPresentation = _presentationHelper.Open(filePath, false, false, false);
            if (pptPresentation == null)
            {
                return false;
            }

            _presentation = pptPresentation;
            _slides = new ComWrapper<Slides>(pptPresentation.Slides);
            _slidesCount = _slides.ComObject.Count;
            _currentSlideIndex = 0;
            _tombstonesCountPerLayoutSlides = tombstonesCountPerLayoutSlides;
            return true;
        }

        /// <summary>
        /// Advances the cursor and wraps the next slide. With 3 slides, the calls after Open return
        /// true on slides 1, 2 and 3, then false, leaving slide 3 current.
        /// </summary>
        public bool NextSlide()
        {
            if (_currentSlideIndex >= _slidesCount)
            {
                return false;
            }

            // The previous slide's wrapper is released before its reference is overwritten, since
            // nothing else holds it.
            if (_currentSlide != null && !_currentSlide.IsDisposed)
            {
                _currentSlide.Dispose();
            }

            // The increment comes first because the index starts at 0 and Slides is 1-based.
            _currentSlideIndex++;
            _currentSlide = new ComWrapper<Slide>(_slides.ComObject[_currentSlideIndex]);
            // Drops the shape cache so that UpdateShape and UpdateShapeForLayouts refetch their
            // shapes from the new slide.
            _tombstonesShapes = null;
            return true;
        }

        public void GoToSlide(int slideIndex)
        {
            // The index is set one below the target because NextSlide increments before reading,
            // so GoToSlide(2) lands on slide 2. If slideIndex exceeds the count, NextSlide returns
            // false and the previous slide stays current while the index holds slideIndex - 1.
            _currentSlideIndex = slideIndex - 1;
            NextSlide();
        }

        public int GetTombstonesCountInCurrentSlide()
        {
            int count = 0;
            // Shapes is 1-based; the collection and each shape are wrapped in using blocks so that
            // every COM reference is released once it has been checked.
            using (ComWrapper<Microsoft.Office.Interop.PowerPoint.Shapes> shapesWrapper = new ComWrapper<Microsoft.Office.Interop.PowerPoint.Shapes>(_currentSlide.ComObject.Shapes))
            {
                for (int i = 1; i <= shapesWrapper.ComObject.Count; i++)
                {
                    using (ComWrapper<Shape> shapeWrapper = new ComWrapper<Shape>(shapesWrapper.ComObject[i]))
                    {
                        if (_tombstonesInteropHelper.IsTombstoneShape(shapeWrapper.ComObject))
                        {
                            count++;
                        }
                    }
                }
            }

            return count;
        }

        public void UpdateShapeForLayouts(Header header, string displayValue,
            TombstonesSettings tombstonesSettings, int shapeIndex)
        {
            // The shape list is reused while the same tombstone index is updated for several
            // headers, and refetched when the index or the current slide changes.
            if (_tombstonesShapes == null || _shapeIndex != shapeIndex)
            {
                _shapeIndex = shapeIndex;
                _tombstonesShapes = _tombstonesInteropHelper.GetTombstoneShapes(_currentSlide.ComObject, shapeIndex);
            }

            _tombstonesInteropHelper.UpdateShapeForLayouts(_tombstonesShapes, header, _currentSlideIndex, displayValue,
                tombstonesSettings.SharedTombstone.PptTombstone.TombstonesImageFolder);
        }

        /// <summary>
        /// Always exports the tombstone at shape index 0 of the current slide, within the given
        /// width and height bounds.
        /// </summary>
        public void ExportCurrentSlideTombstoneShapeToImage(string imagePath, int widthMax, int widthMin, int heightMax, float zoom)
        {
            _tombstonesInteropHelper.ExportTombstoneShapeAtIndexToImage(_presentation, _currentSlide.ComObject, 0,
                imagePath, widthMax, widthMin, heightMax);
        }

        public void ExportCurrentLayoutSlideToImage(string previewImagePath)
        {
            _tombstonesInteropHelper.ExportSlideToImage(previewImagePath, _presentation, _currentSlide.ComObject);
        }

        public void Dispose()
        {
            // Releases the slide and slides wrappers before closing the presentation that owns
            // them; the IsDisposed checks allow for either wrapper having been released already.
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

        public List<int> InsertTombstonesSlideInCurrentPresentation(IPptPresentation activePresentation,
            List<int> tombstoneIndexes,
            TombstonesSettings tombstonesSettings, string tombstonesImagesFolder, int slideIndex,
            ISlideHelper slideHelper)
        {
            List<int> returnedValue = new List<int>();

            // Reads the slide under the cursor directly from the presentation rather than through
            // _currentSlide.
            Slide currentSlide = _presentation.Slides[_currentSlideIndex];

            int tombstonesCount;
            // The count comes from the dictionary when present; otherwise it is computed once and
            // stored for later calls on the same slide index.
            if (!_tombstonesCountPerLayoutSlides.TryGetValue(_currentSlideIndex, out tombstonesCount))
            {
                tombstonesCount = _tombstonesInteropHelper.GetTombstoneShapes(currentSlide).Count;
                _tombstonesCountPerLayoutSlides[_currentSlideIndex] = tombstonesCount;
            }

            IEnumerable<Shape> shapes = null;
            int lastTombstoneIndex = -1;
            // Fills at most as many slots as the layout has. With 4 slots and 6 requested indexes,
            // only the first 4 are inserted and returned; with 0 slots nothing is inserted and the
            // modulo below is never reached.
            for (int i = 0; i < tombstoneIndexes.Count && i < tombstonesCount; i++)
            {
                //Get the tombstone index to insert
                int tombstoneIndex = tombstoneIndexes[i];

                //Get the index of the tombstone in the layout
                int index = i % tombstonesCount;

                //Get the shape
                if (index != lastTombstoneIndex)
                {
                    lastTombstoneIndex = index;
                    shapes = _tombstonesInteropHelper.GetTombstoneShapes(currentSlide, lastTombstoneIndex);
                }

                foreach (Header header in tombstonesSettings.Headers.Values)
                {
                    // header.Data is looked up by the requested tombstone index, not by the slot,
                    // so slot i shows the data of tombstoneIndexes[i].
                    FilterValue filterValueToInsert = header.Data[tombstoneIndex];
                    _tombstonesInteropHelper.UpdateShape(shapes, header, _currentSlideIndex,
                        filterValueToInsert.DisplayValue,
                        tombstonesImagesFolder, _initialShapePositions, true);
                }

                returnedValue.Add(tombstoneIndex);
            }


            //Delete remaining shapes
            lastTombstoneIndex = tombstonesCount - 1;
            for (; lastTombstoneIndex > tombstoneIndexes.Count - 1; lastTombstoneIndex--)
            {
                Shape shape = _tombstonesInteropHelper.GetTombstoneShape(currentSlide, lastTombstoneIndex);
                shape.Delete();
            }

            // The tag is set before Copy so that it is on the slide when it is copied.
            currentSlide.Tags.Add("POWER_USER_TOMBSTONE_INSERTED", "POWER_USER_TOMBSTONE_INSERTED");
            //Copy and paste the slide
            currentSlide.Copy();
            // Lets pending window messages run between copying to the clipboard and pasting.
            Application.DoEvents();
            slideHelper.UnSelectShapes();
            // Office 2010 and later paste with the destination-theme command; earlier versions use
            // the plain Paste command.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= ZaltaVan.Model.Enums.OfficeVersionType.Office2010)
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteDestinationTheme");
            }
            else
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
            }

            // Holds only the indexes actually placed, in request order.
            return returnedValue;
        }

        public void UpdateShape(Header header, int layoutIndex, string displayValue,
            TombstonesSettings tombstonesSettings)
        {
            // Shares the cache with UpdateShapeForLayouts but always uses tombstone index 0, so
            // alternating with another index refetches the shapes each time.
            if (_tombstonesShapes == null || _shapeIndex != 0)
            {
                _shapeIndex = 0;
                _tombstonesShapes = _tombstonesInteropHelper.GetTombstoneShapes(_currentSlide.ComObject, 0);
            }

            // Unlike the layout path, the caller supplies the layout index, and false is passed
            // here where the insert path passes true.
            _tombstonesInteropHelper.UpdateShape(_tombstonesShapes, header,
                layoutIndex, displayValue, tombstonesSettings.SharedTombstone.PptTombstone.TombstonesImageFolder,
                _initialShapePositions, false);
        }
    }
}
