/*
 * Finds pictures of at least 100 KB in the active presentation and, shape by shape, reports,
 * focuses or optimizes them according to the cleaner action. AnalyzePresentation fills a list
 * sorted largest first and a total size, which every later call reads. Before it runs the list is
 * empty and TryManageLargeMedia does nothing. TryManageLargeMedia counts the shape's large
 * pictures through HasLargePicture, marks the picture section initialized, and then either shows a
 * size text, navigates to and selects one image, or optimizes pictures through the slide helper.
 */
using MeasureUnitsHelper = ZaltaVan.Model.Helpers.MeasureUnitsHelper;
using System;
using SydaRel.Model.Analyzer;
using SydaRel.Model.Aspose;
using SydaRel.Model.COM;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using Microsoft.Office.Interop.PowerPoint;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Clean.Cleaner.LargeMedia
{
    class LargeMediaManager : ILargeMediaManager
    {
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly IOfficeUndoService _officeUndoService;

        private const int MINIMUM_IMAGE_SIZE = 102400; // 100 KB
        /// <summary>
        /// Large images from the last analysis, largest first. In focus actions, CurrentIndex is a
        /// 1-based position in this list.
        /// </summary>
        private List<ShapeImageInformation> _imagesInformation;

        private long _totalSizeInBytes;

        public LargeMediaManager(IPptApplicationProvider pptApplicationProvider, IOfficeUndoService officeUndoService)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _officeUndoService = officeUndoService;

            _imagesInformation = new List<ShapeImageInformation>();
        }

        public void AnalyzePresentation()
        {
            // The analysis runs on a saved OpenXML copy, not the open document. The finally block
            // removes the copy even when saving or analysis throws.
            string tempFilePath = TempFileHelper.GetTempFile(".pptx", 5);

            try
            {
                _pptApplicationProvider.PptApplication.ActivePresentation.SaveCopyAs(
                    tempFilePath, PpSaveAsFileType.ppSaveAsOpenXMLPresentation,
                    Microsoft.Office.Core.MsoTriState.msoTriStateMixed);

                using (AsposeImagesAnalyzer analyzer = new AsposeImagesAnalyzer(tempFilePath))
                {
                    _imagesInformation = analyzer.GetShapeImagesInformation()
                        .Where(i => i.ImageSize >= MINIMUM_IMAGE_SIZE).ToList();
                    // An ascending sort followed by Reverse puts the largest first: sizes 120 KB,
                    // 300 KB and 150 KB become 300, 150 and 120, so index 0 is the biggest image.
                    _imagesInformation.Sort((i1, i2) => i1.ImageSize.CompareTo(i2.ImageSize));
                    _imagesInformation.Reverse();

                    // Distinct keeps one entry per group the comparer treats as equal, so such
                    // entries count once in the total shown as the denominator of the size text.
                    _totalSizeInBytes = _imagesInformation.Distinct(new ShapeImageInformationEqualityComparer()).Sum(i => i.ImageSize);
                }
            }
            finally
            {
                FileHelper.Delete(tempFilePath);
            }
        }

        public void TryManageLargeMedia(int slideIndex, PptShape pptShape,
            PuPresentationCleaner presentationCleaner,
            PuPresentationCleaner uiBoundPresentationCleaner,
            ISlideHelper slideHelper, IPresentationHelper presentationHelper)
        {
            if (!presentationCleaner.OptimizePicturesSize.HasSmoothClean || _imagesInformation.Count == 0 ) 
                return;
            
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.OptimizePicturesSize && presentationCleaner.CurrentCleanElementType != CleanElementType.All) 
                return;

            if (!HasLargePicture(presentationCleaner, slideIndex, pptShape)) 
                return;

            // Reached only when this shape holds a large picture on this slide. Both the working
            // cleaner and the optional UI-bound copy are updated so that they agree.
            presentationCleaner.OptimizePicturesSize.IsInitialized = true;
            if (uiBoundPresentationCleaner != null) 
                uiBoundPresentationCleaner.OptimizePicturesSize.IsInitialized = true;

            presentationCleaner.OptimizePicturesSize.ShouldAnalyzePresentation = false;
            if (uiBoundPresentationCleaner != null)
                uiBoundPresentationCleaner.OptimizePicturesSize.ShouldAnalyzePresentation = false;

            switch (presentationCleaner.CleanerAction)
            {
                case CleanerActions.None:
                case CleanerActions.FixAll:
                case CleanerActions.Show:
                    // These actions only report: the size text always refers to the largest image,
                    // whichever shape triggered the call.
                    SetSizeRepresentation(_imagesInformation[0], presentationCleaner, uiBoundPresentationCleaner);
                    break;
                case CleanerActions.SetFocus:
                // The when guard applies only to FixOne. FixOne on the slide already active falls
                // through to default and optimizes.
                case CleanerActions.FixOne when slideIndex != _pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide.SlideIndex:
                    // With three images, CurrentIndex 2 picks the second largest. An index past
                    // the end of the list is logged and ignored.
                    if (_imagesInformation.Count < presentationCleaner.CurrentIndex)
                    {
                        LogHelper.Debug(
                            $"Cleaner current index {presentationCleaner.CurrentIndex} does not match with discovered images.");
                        return;
                    }
                    var imageInformation = _imagesInformation[presentationCleaner.CurrentIndex - 1];
                    // Calls for slides other than the one holding the chosen image leave the view
                    // unchanged.
                    if (slideIndex != imageInformation.SlideIndex)
                        return;

                    presentationHelper.GoToSlide(slideIndex, false, false);

                    SetSizeRepresentation(imageInformation, presentationCleaner, uiBoundPresentationCleaner);
                    SelectAndDisplayShape(pptShape, imageInformation.ShapeId, slideHelper);
                    break;

                default:
                    // Undo state is saved before optimizing with the cleaner's picture settings.
                    _officeUndoService.SaveState();
                    slideHelper.OptimizePicturesSize(presentationCleaner.OptimizePicturesSize);
                    break;
            }
        }

        private void SetSizeRepresentation(ShapeImageInformation imageInformation,
            PuPresentationCleaner presentationCleaner,
            PuPresentationCleaner uiBoundPresentationCleaner)
        {
            // Builds the text as the current image size, then " / ", then the total, with both
            // parts formatted by MeasureUnitsHelper.
            string sizeRepresentation = GetNormalizedSize(imageInformation.ImageSize) + " / " +
                                        GetNormalizedSize(_totalSizeInBytes);

            if (uiBoundPresentationCleaner != null)
                uiBoundPresentationCleaner.OptimizePicturesSize.CurrentImageSize = sizeRepresentation;

            presentationCleaner.OptimizePicturesSize.CurrentImageSize = sizeRepresentation;
        }

        private static string GetNormalizedSize(long imageSize)
        {
            return MeasureUnitsHelper.GetWindowsRepresentationSizeInBytes(imageSize);
        }

        /// <summary>
        /// Searches depth first by shape Id through nested groups. Any stops at the first match, so
        /// at most one shape is selected. The caller ignores the result.
        /// </summary>
        private bool SelectAndDisplayShape(PptShape pptShape, int shapeId, ISlideHelper slideHelper)
        {
            
            if (pptShape.Id == shapeId)
            {
                
                slideHelper.SelectAndDisplayShape(pptShape);
                return true;
                
            }

            if (!pptShape.IsGroup())
                return false;

            return pptShape.GroupItems.Any(subShape => SelectAndDisplayShape(subShape, shapeId, slideHelper));
        }


        /// <summary>
        /// Counts pictures in this shape whose Id matches a large image recorded for this slide,
        /// and adds that count to the slide's OptimizePicturesSize entry. Returns false and records
        /// nothing when the slide has no large images, the shape has no pictures, or none of its
        /// pictures match.
        /// </summary>
        private bool HasLargePicture(PuPresentationCleaner presentationCleaner, int slideIndex, PptShape pptShape)
        {
            List<ShapeImageInformation> imagesInformation = _imagesInformation.Where(i => i.SlideIndex == slideIndex).ToList();

            if (imagesInformation.Count == 0 || !pptShape.HasPictures())
                return false;


            int nbShapeWithPictures = 0;
            foreach (Shape picture in pptShape.GetPictures())
            {
                ShapeImageInformation imageInformation = imagesInformation.Find(i => i.ShapeId == picture.Id);

                if (imageInformation != null && imageInformation.ImageSize >= MINIMUM_IMAGE_SIZE) 
                    nbShapeWithPictures++;
            }

            if (nbShapeWithPictures == 0)
                return false;

            PuSlideCleanerElement slideCleanerElement;
            if (!presentationCleaner.OptimizePicturesSize.SlideCleanerElements.TryGetValue(slideIndex, out slideCleanerElement))
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);

            slideCleanerElement.Count += nbShapeWithPictures;
            presentationCleaner.OptimizePicturesSize.SlideCleanerElements[slideIndex] = slideCleanerElement;

            return true;
        }
    }
}
