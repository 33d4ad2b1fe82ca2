/*
 * Counts highlighted text runs in a shape and, depending on the cleaner action, selects or removes
 * them one at a time. A PuCountHighlightsShapeAction walks the shape once, keeps each highlighted
 * range in traversal order and adds the total to the slide's Highlights entry. The caller then
 * visits those highlights from last to first, and for removal it runs a new
 * PuRemoveHighlightsShapeAction that targets a single ordinal on each pass. The counter holds text
 * ranges and is disposed on every exit from TryRemoveHighlights.
 */
using System;
using SydaRel.Model.ShapeAction;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using System.Collections.Generic;
using SydaRel.Model.COM;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Clean.Cleaner.Highlights
{
    class HighlightsManager : IHighlightsManager
    {
        private readonly IOfficeUndoService _officeUndoService;
        private readonly INotificationManager _notificationManager;
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly IPresentationHelper _presentationHelper;

        /// <summary>
        /// Shared by the counting and removal passes, so both walk the shape with the same
        /// settings.
        /// </summary>
        private readonly ShapeActionManager _shapeActionManager;

        public HighlightsManager(IOfficeUndoService officeUndoService, INotificationManager notificationManager,
            IPptApplicationProvider pptApplicationProvider, IPresentationHelper presentationHelper)
        {
            _officeUndoService = officeUndoService;
            _notificationManager = notificationManager;
            _pptApplicationProvider = pptApplicationProvider;
            _presentationHelper = presentationHelper;

            _shapeActionManager = new ShapeActionManager(false, false, false, false,
                false, false, false, false, true);
        }

        public void TryRemoveHighlights(PuPresentationCleaner presentationCleaner, CleanElement removeHighlightsElement, int slideIndex, PptShape pptShape)
        {
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.Highlights && presentationCleaner.CurrentCleanElementType != CleanElementType.All)
                return;

            PuCountHighlightsShapeAction countHighlightsShapeAction = HasHighlights(presentationCleaner, slideIndex,
                pptShape);

            if (countHighlightsShapeAction.HighlightsCount == 0)
            {
                countHighlightsShapeAction.Dispose();
                return;
            }

            // With action None, only the count recorded by HasHighlights is kept.
            if (presentationCleaner.CleanerAction == CleanerActions.None)
            {
                countHighlightsShapeAction.Dispose();
                return;
            }

            IPptApplication pptApplication = _pptApplicationProvider.PptApplication;

            int nbHighlights = countHighlightsShapeAction.HighlightsCount;


            // Runs from the last highlight to the first: pass k touches only ordinal k, and every
            // ordinal still to be handled is lower, so it stays the same in the next traversal.
            for (int nbHighlight = nbHighlights - 1; nbHighlight >= 0; nbHighlight--)
            {
                if (presentationCleaner.CleanerAction is CleanerActions.Show or CleanerActions.FixOne or CleanerActions.SetFocus)
                {
                    // For Show, FixOne and SetFocus only one highlight is handled, the one whose
                    // position from the end matches TechnicalIndex relative to Highlights.Count.
                    // With 3 highlights and Highlights.Count 10, ordinal 2 (reverse 0) needs
                    // TechnicalIndex 10 and ordinal 0 (reverse 2) needs 8.
                    int reverseIndexOfHighlight = nbHighlights - nbHighlight - 1;

                    if (presentationCleaner.TechnicalIndex != presentationCleaner.Highlights.Count - reverseIndexOfHighlight)
                        continue;
                }

                _presentationHelper.GoToSlide(slideIndex, false, true);

                if (presentationCleaner.CleanerAction == CleanerActions.SetFocus ||
                    (presentationCleaner.CleanerAction == CleanerActions.FixOne &&
                    slideIndex != pptApplication.ActiveWindow2.ActiveSlide.SlideIndex))
                {
                    // Focus case: the range stored by the counting pass is selected and the text
                    // is left unchanged.
                    countHighlightsShapeAction.GetRange(nbHighlight).Select();
                }
                else
                {
                    PuRemoveHighlightsShapeAction puRemoveHighlightsShapeAction =
                        new PuRemoveHighlightsShapeAction(pptApplication.CommandBars, _notificationManager, nbHighlight);

                    // Undo state is saved before each single removal.
                    _officeUndoService.SaveState();
                    _shapeActionManager.GoThroughShape(pptShape, puRemoveHighlightsShapeAction);

                    // The remove action counts every highlighted run it meets, so this is above
                    // zero whenever the traversal found any highlight.
                    if (puRemoveHighlightsShapeAction.HighlightsCount > 0)
                        removeHighlightsElement.AddElementChanged(1);
                }
            }

            countHighlightsShapeAction.Dispose();
        }

        /// <summary>
        /// Counts highlights in the shape and, if there are any, adds them to this slide's
        /// Highlights entry, creating the entry when it is missing. The returned counter still
        /// holds its ranges, and the caller must dispose it.
        /// </summary>
        private PuCountHighlightsShapeAction HasHighlights(PuPresentationCleaner presentationCleaner, int slideIndex, PptShape pptShape)
        {
            PuCountHighlightsShapeAction countHighlightsShapeAction = new PuCountHighlightsShapeAction();
            _shapeActionManager.GoThroughShape(pptShape, countHighlightsShapeAction);

            if (countHighlightsShapeAction.HighlightsCount == 0)
                return countHighlightsShapeAction;

            
            if (!presentationCleaner.Highlights.SlideCleanerElements.TryGetValue(slideIndex, out PuSlideCleanerElement slideCleanerElement))
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);

            slideCleanerElement.Count += countHighlightsShapeAction.HighlightsCount;
            presentationCleaner.Highlights.SlideCleanerElements[slideIndex] = slideCleanerElement;

            
            return countHighlightsShapeAction;
        }
    }

    /// <summary>
    /// Class used to count the number of highlights present in a shape
    /// </summary>
    internal class PuCountHighlightsShapeAction : PuHighlightsShapeAction, IDisposable
    {
        private readonly List<PptTextRange2> _ranges = new List<PptTextRange2>();

        /// <summary>
        /// Releases every stored range and resets the count, so GetRange has no valid index
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            foreach (var textRange in _ranges)
            {
                textRange.Dispose();
            }

            _ranges.Clear();
            HighlightsCount = 0;
        }

        /// <summary>
        /// Called once per highlighted run in traversal order, so GetRange takes a zero-based
        /// ordinal in that order.
        /// </summary>
        protected override void ExecuteHighlight(PptTextRange2 textRange)
        {
            _ranges.Add(textRange);
            HighlightsCount++;
        }

        public PptTextRange2 GetRange(int index)
        {
            return _ranges[index];
        }
    }
}
