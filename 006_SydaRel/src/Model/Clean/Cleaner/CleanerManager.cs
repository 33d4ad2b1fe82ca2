/*
 * Runs one cleaning pass over the active presentation. It walks slides from last to first and, on
 * each slide, walks shapes from last to first. Each pass hands the per-slide and per-shape checks
 * to injected managers. Their results are collected into a fresh dictionary per slide and merged
 * into the PuPresentationCleaner. After that, document-wide managers run once, and a flag is set
 * if any counted type changed. A success notification is raised for the type that was targeted.
 * State from an earlier cleaner is carried in first, so that types other than the targeted one
 * keep their previous results.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using SydaRel.Model.Clean.Cleaner.Agenda;
using SydaRel.Model.Clean.Cleaner.CentralFooters;
using SydaRel.Model.Clean.Cleaner.Comments;
using SydaRel.Model.Clean.Cleaner.DocumentProperties;
using SydaRel.Model.Clean.Cleaner.DoubleWords;
using SydaRel.Model.Clean.Cleaner.HiddenSlide;
using SydaRel.Model.Clean.Cleaner.Highlights;
using SydaRel.Model.Clean.Cleaner.LargeMedia;
using SydaRel.Model.Clean.Cleaner.LayoutSlides;
using SydaRel.Model.Clean.Cleaner.MultipleSpaces;
using SydaRel.Model.Clean.Cleaner.Notifications;
using SydaRel.Model.Clean.Cleaner.OffSlideContent;
using SydaRel.Model.Clean.Cleaner.PicturesAltText;
using SydaRel.Model.Clean.Cleaner.PlaceHolder;
using SydaRel.Model.Clean.Cleaner.ShapeEffects;
using SydaRel.Model.Clean.Cleaner.SlideAnimations;
using SydaRel.Model.Clean.Cleaner.SlideNotes;
using SydaRel.Model.Clean.Cleaner.SlideNumbers;
using SydaRel.Model.Clean.Cleaner.SlideTransitions;
using SydaRel.Model.Clean.Cleaner.StickyNotes;
using SydaRel.Model.Clean.Cleaner.StrikethroughContent;
using SydaRel.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SydaRel.Model.Clean.Cleaner
{
    /// <summary>
    /// Coordinates the cleaning managers over one presentation and holds the flags a caller reads
    /// or sets around RunClean. The force flags must be set before RunClean is called, because they
    /// are copied into the cleaner at the start of each run.
    /// </summary>
    internal class CleanerManager : ICleanerManager
    {
        private IPptApplicationProvider _pptApplicationProvider;
        /// <summary>
        /// Used only as an argument to the large-media manager.
        /// </summary>
        private COM.ISlideHelper _comSlideHelper;
        /// <summary>
        /// Handed to the large-media manager, and also used after a FixAll run to move the view
        /// back to the slide that was active before.
        /// </summary>
        private COM.IPresentationHelper _comPresentationHelper;
        private ISlideNotesManager _slideNotesManager;
        private Comments.ICommentsManager _commentsManager;
        private IMultipleSpacesManager _multipleSpacesManager;
        private IDoubleWordsManager _doubleWordsManager;
        private ICentralFootersManager _centralFooterManager;
        private ISlideNumbersManager _slideNumberManager;
        private ISlideAnimationsManager _slideAnimationsManager;
        private ISlideTransitionsManager _slideTransitionsManager;
        private IStrikethroughContentManager _strikthroughContentManager;
        private IStickyNotesManager _stickyNotesManager;
        private IPlaceHolderManager _placeHolderManager;
        private IFullyOffSlideContentManager _fullyOffSlideContentManager;
        private IPartiallyOffSlideContentManager _partiallyOffSlideContentManager;
        private IPicturesAltTextManager _picturesAltTextManager;
        private IShapeEffectsManager _shapeEffectsManager;
        private IHighlightsManager _highlightsManager;
        private ILayoutSlidesManager _layoutSlidesManager;
        private IDocumentPropertiesManager _documentPropertiesManager;
        private IHiddenSlideManager _hiddenSlideManager;
        private ILargeMediaManager _largeMediaManager;
        /// <summary>
        /// Serves two roles: it raises the per-slide warning when a slide fails, and it counts
        /// changed elements for the HasUpdated check and for notifications.
        /// </summary>
        private IAllSlideCheckerHelper _allSlideCheckerHelper;
        /// <summary>
        /// Receives the success notification that NotifyIfNecessary builds.
        /// </summary>
        private INotificationManager _notificationManager;

        /// <summary>
        /// Only stores the injected collaborators and does not check any of them for null. A null
        /// dependency fails later, inside RunClean, where the outer catch logs the exception.
        /// </summary>
        public CleanerManager(IPptApplicationProvider pptApplicationProvider, COM.ISlideHelper comSlideHelper,
            COM.IPresentationHelper comPresentationHelper, ISlideNotesManager slideNotesManager, Comments.ICommentsManager commentsManager,
            IMultipleSpacesManager multipleSpacesManager, IDoubleWordsManager doubleWordsManager, ICentralFootersManager centralFooterManager,
            ISlideNumbersManager slideNumberManager, ISlideAnimationsManager slideAnimationsManager,
            ISlideTransitionsManager slideTransitionsManager, IStrikethroughContentManager strikthroughContentManager,
            IStickyNotesManager stickyNotesManager, IPlaceHolderManager placeHolderManager, IFullyOffSlideContentManager fullyOffSlideContentManager,
            IPartiallyOffSlideContentManager partiallyOffSlideContentManager, IPicturesAltTextManager picturesAltTextManager,
            IShapeEffectsManager shapeEffectsManager, IHighlightsManager highlightsManager, ILayoutSlidesManager layoutSlidesManager,
            IDocumentPropertiesManager documentPropertiesManager, IHiddenSlideManager hiddenSlideManager, ILargeMediaManager largeMediaManager,
            IAllSlideCheckerHelper allSlideCheckerHelper, INotificationManager notificationManager)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _comSlideHelper = comSlideHelper;
            _comPresentationHelper = comPresentationHelper;
            _slideNotesManager = slideNotesManager;
            _commentsManager = commentsManager;
            _multipleSpacesManager = multipleSpacesManager;
            _doubleWordsManager = doubleWordsManager;
            _centralFooterManager = centralFooterManager;
            _slideNumberManager = slideNumberManager;
            _slideAnimationsManager = slideAnimationsManager;
            _slideTransitionsManager = slideTransitionsManager;
            _strikthroughContentManager = strikthroughContentManager;
            _stickyNotesManager = stickyNotesManager;
            _placeHolderManager = placeHolderManager;
            _fullyOffSlideContentManager = fullyOffSlideContentManager;
            _partiallyOffSlideContentManager = partiallyOffSlideContentManager;
            _picturesAltTextManager = picturesAltTextManager;
            _shapeEffectsManager = shapeEffectsManager;
            _highlightsManager = highlightsManager;
            _layoutSlidesManager = layoutSlidesManager;
            _documentPropertiesManager = documentPropertiesManager;
            _hiddenSlideManager = hiddenSlideManager;
            _largeMediaManager = largeMediaManager;
            _allSlideCheckerHelper = allSlideCheckerHelper;
            _notificationManager = notificationManager;
        }

        /// <summary>
        /// Lower bound of both countdown loops in RunClean, for slides and for shapes alike. Both
        /// collections are indexed from 1, so a count of 0 skips the loop body entirely.
        /// </summary>
        private const int FROM_SLIDE = 1;
        /// <summary>
        /// Passed with the slide index when a slide fails, so that the warning names this feature.
        /// </summary>
        internal static string CleanManagerFeatureName => Translations.CLEAN_MANAGER_PROPER_CASE;
        /// <summary>
        /// Reset to false early in each RunClean, then set to true once any counted type reports at
        /// least one changed element. Callers should read it only after RunClean returns.
        /// </summary>
        public bool HasUpdated { get; private set; }

        /// <summary>
        /// Not used by this class directly. It is copied onto
        /// presentationCleaner.StickyNotes.ForceSmoothClean at the start of every run.
        /// </summary>
        public bool ForceStickyNotesSmoothClean { get; set; }
        /// <summary>
        /// Copied onto presentationCleaner.ShapeEffects.ForceSmoothClean at the start of every run,
        /// in the same way as the sticky-notes flag.
        /// </summary>
        public bool ForceShapeEffectsSmoothClean { get; set; }

        public string TaskPaneTitle => Translations.CLEANER;


        /// <summary>
        /// The order of a run is fixed: copy the flags, carry in previous results, run the
        /// per-slide and per-shape managers, run the document managers, compute HasUpdated, restore
        /// the slide after FixAll, notify, then call initialize. previousPresentationCleaner may be
        /// null; that makes the run cover all types. initialize may also be null.
        /// </summary>
        public void RunClean(PuPresentationCleaner presentationCleaner, PuPresentationCleaner previousPresentationCleaner, Action initialize)
        {
            try
            {
                // Read once per run. Every slide and the active window are then reached through
                // this same application object.
                var application = _pptApplicationProvider.PptApplication;
                
                // Set before the loop so the shape-effects and sticky-notes managers see the flag
                // for every shape.
                presentationCleaner.ShapeEffects.ForceSmoothClean = ForceShapeEffectsSmoothClean;
                presentationCleaner.StickyNotes.ForceSmoothClean = ForceStickyNotesSmoothClean;
              
                // Must run before any manager writes into presentationCleaner. Otherwise the
                // carried-in results would overwrite what this run finds.
                SetPreviousSlideCleanElements(presentationCleaner, previousPresentationCleaner);
                
                // If an exception is thrown before this line, the outer catch skips it and
                // HasUpdated keeps the value from the previous run.
                HasUpdated = false;        
                
                // Remembered before any slide is touched, so a FixAll run can return to it at the
                // end.
                var activeSlideIndex = application.ActiveWindow2.ActiveSlide.SlideIndex;
                
                // Counts down from the last slide. If a step removes the item at the current
                // index, the lower indices still to be visited do not shift. For example, with 5
                // slides the order is 5, 4, 3, 2, 1.
                for (var slideIndex = application.ActivePresentation.Slides2.Count; slideIndex >= FROM_SLIDE; slideIndex--)
                {
                    // A failure is isolated to one slide. That slide's results are not added, a
                    // warning names its index, and the loop moves on to the next lower slide.
                    try
                    {
                        var slide = application.ActivePresentation.Slides2[slideIndex];
                        // Each slide gets its own set of CleanElement objects tagged with its
                        // index. The managers below write into the entry for their type.
                        var cleanElements = GetCleanElements(slideIndex);

                        // If slide numbers are removed, this slide's elements are recorded and
                        // every other slide and shape step is skipped for it.
                        if (_slideNumberManager.TryRemoveSlideNumbers(presentationCleaner, cleanElements[CleanElementType.RemoveSlideNumbers], slideIndex, slide))
                        {
                            presentationCleaner.AddCleanElements(cleanElements);
                            continue;
                        }

                        // Reached only when slide numbers were not removed. A true result here
                        // likewise records the elements and skips the rest of this slide.
                        if (_centralFooterManager.TryRemoveCentralFooters(presentationCleaner, cleanElements[CleanElementType.RemoveCentralFooters], slideIndex, slide))
                        {
                            presentationCleaner.AddCleanElements(cleanElements);
                            continue;
                        }
                        // From here the slide-level steps run in the order written. None of them
                        // can end the slide early.
                        _slideAnimationsManager.TryRemoveSlideAnimations(presentationCleaner, cleanElements[CleanElementType.SlideAnimations], slideIndex, slide);
                        _slideTransitionsManager.TryRemoveSlideTransitions(presentationCleaner, cleanElements[CleanElementType.SlideTransitions], slideIndex, slide);
                        _slideNotesManager.TryRemoveSlideNotes(presentationCleaner, cleanElements[CleanElementType.SlideNotes], slideIndex, slide);
                        _commentsManager.TryRemoveComments(presentationCleaner, cleanElements[CleanElementType.Comments], slideIndex, slide);
                        // Static call with no CleanElement. It only updates the agenda state on
                        // presentationCleaner.
                        AgendaManager.TrySetHasAgenda(presentationCleaner, slide);
                        _slideNumberManager.AddMissingSlideNumbers(presentationCleaner, cleanElements[CleanElementType.MissingSlideNumbers], slideIndex, slide);
                        _centralFooterManager.AddMissingCentralFooters(presentationCleaner, cleanElements[CleanElementType.MissingCentralFooters], slideIndex, slide);

                        // Shape tasks
                        for (var shapeIndex = slide.Shapes.Count; shapeIndex >= FROM_SLIDE; shapeIndex--)
                        {
                            var shape = slide.Shapes[shapeIndex];

                            // A true result skips every remaining shape step for this shape only.
                            // The loop then continues with the next lower shape.
                            if (_placeHolderManager.TryRemoveEmptyPlaceHolder(presentationCleaner, cleanElements[CleanElementType.EmptyPlaceHolders], slideIndex, shape))
                            {
                                continue;
                            }
                            _stickyNotesManager.TryManageStickyNotes(presentationCleaner, cleanElements[CleanElementType.StickyNotes], slideIndex, shape);
                            _fullyOffSlideContentManager.TryManageFullyOffSlideContent(presentationCleaner, cleanElements[CleanElementType.FullyOffSlideContent], slideIndex, shape);
                            _partiallyOffSlideContentManager.TryRemovePartiallyOffSlideContent(presentationCleaner, cleanElements[CleanElementType.PartiallyOffSlideContent], slideIndex, shape);
                            _strikthroughContentManager.TryRemoveStrikethroughContent(presentationCleaner, cleanElements[CleanElementType.Strikethrough], slideIndex, shape);
                            _doubleWordsManager.TryRemoveDoubleWords(presentationCleaner, cleanElements[CleanElementType.DoubleWords], slideIndex, shape);
                            _multipleSpacesManager.TryRemoveMultipleSpaces(presentationCleaner, cleanElements[CleanElementType.MultipleSpaces], slideIndex, shape);
                            _shapeEffectsManager.TryRemoveShapeEffects(presentationCleaner, cleanElements[CleanElementType.ShapeEffects], slideIndex, shape);
                            _picturesAltTextManager.TryRemovePicturesAltText(presentationCleaner, cleanElements[CleanElementType.PicturesAltText], slideIndex, shape);
                            _highlightsManager.TryRemoveHighlights(presentationCleaner, cleanElements[CleanElementType.Highlights], slideIndex, shape);
                            // Unlike the other shape steps, it receives no entry from
                            // cleanElements. It works directly against both cleaners and the COM
                            // helpers, so its results do not pass through this slide's dictionary.
                            _largeMediaManager.TryManageLargeMedia(slideIndex, shape, presentationCleaner, previousPresentationCleaner, _comSlideHelper, _comPresentationHelper);
                        }

                        // Merged only after every shape is done, so each slide contributes its
                        // full set of elements exactly once.
                        presentationCleaner.AddCleanElements(cleanElements);
                    }
                    catch (Exception exception)
                    {
                        // Called before logging, with the 1-based index of the slide that threw.
                        _allSlideCheckerHelper.GetWarnNotification(CleanManagerFeatureName, slideIndex);
                        LogHelper.Error(exception);
                    }
                }

                // Document tasks
                _layoutSlidesManager.TryRemoveUnusedLayoutSlides(presentationCleaner);
                _hiddenSlideManager.HasHiddenSlides(presentationCleaner);
                _documentPropertiesManager.TryRemoveDocumentProperties(presentationCleaner);

                // HasUpdated becomes true if any type reports at least one changed element. None
                // and All are markers rather than real types. InconsistentFonts is excluded, so
                // changes counted under it never set the flag.
                foreach (var cleanElementType in (CleanElementType[])Enum.GetValues(typeof(CleanElementType)))
                {
                    // The loop does not stop at the first hit. GetElementsChanged is still called
                    // for every remaining type, even after HasUpdated is already true.
                    if (cleanElementType != CleanElementType.None &&
                        cleanElementType != CleanElementType.All &&
                        cleanElementType != CleanElementType.InconsistentFonts &&
                        _allSlideCheckerHelper.GetElementsChanged(presentationCleaner.CleanElements[cleanElementType]) > 0)
                    {
                        HasUpdated = true;
                    }
                }

                // Only FixAll moves the view back to the slide noted before the loop. Other
                // actions leave the view where the managers left it.
                if (presentationCleaner.CleanerAction == CleanerActions.FixAll)
                {
                    _comPresentationHelper.GoToSlide(activeSlideIndex);
                }

                // A notification is considered only when at least one counted type changed.
                if (HasUpdated)
                {
                    NotifyIfNecessary(presentationCleaner);
                }
                
                // Runs last, after any notification, and only when the cleaner reports it is
                // updating and a callback was given.
                if (presentationCleaner.IsUpdating && initialize != null)
                {
                    initialize();
                }
            }
            catch (Exception exception)
            {
                // A failure outside the per-slide catch ends the run here. The document tasks, the
                // notification and initialize that come after the failing step are skipped, and
                // the exception is only logged.
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// With no previous cleaner, marks the run as covering all types. Otherwise, for each of
        /// the 22 mapped types except the currently targeted one, it assigns the previous cleaner's
        /// SlideCleanerElements onto the new cleaner. For example, with CurrentCleanElementType =
        /// Comments, 21 assignments run and Comments keeps whatever the new cleaner already holds.
        /// </summary>
        private static void SetPreviousSlideCleanElements(PuPresentationCleaner presentationCleaner, PuPresentationCleaner previousPresentationCleaner)
        {
            if (previousPresentationCleaner == null)
            {
                presentationCleaner.CurrentCleanElementType = CleanElementType.All;
            }
            else
            {
                // Rebuilt on every call. Each key maps to a closure that captures both cleaners
                // and assigns the per-type results from the previous cleaner to the new one.
                // InconsistentFonts has no entry, so it is never carried over.
                var patterns = new Dictionary<CleanElementType, Action>()
                {
                    { CleanElementType.DoubleWords, () =>
                                            presentationCleaner.DoubleWords.SlideCleanerElements = previousPresentationCleaner.DoubleWords.SlideCleanerElements },
                    { CleanElementType.MultipleSpaces, () =>
                                            presentationCleaner.MultipleSpaces.SlideCleanerElements = previousPresentationCleaner.MultipleSpaces.SlideCleanerElements },
                    { CleanElementType.EmptyPlaceHolders, () =>    
                                            presentationCleaner.EmptyPlaceHolders.SlideCleanerElements = previousPresentationCleaner.EmptyPlaceHolders.SlideCleanerElements },
                    { CleanElementType.ShapeEffects, () =>
                                            presentationCleaner.ShapeEffects.SlideCleanerElements = previousPresentationCleaner.ShapeEffects.SlideCleanerElements },
                    { CleanElementType.MissingCentralFooters, () =>
                                            presentationCleaner.MissingCentralFooters.SlideCleanerElements = previousPresentationCleaner.MissingCentralFooters.SlideCleanerElements },
                    { CleanElementType.MissingSlideNumbers, () =>
                                            presentationCleaner.MissingSlideNumbers.SlideCleanerElements = previousPresentationCleaner.MissingSlideNumbers.SlideCleanerElements },
                    { CleanElementType.RemoveCentralFooters, () =>
                                            presentationCleaner.RemoveCentralFooters.SlideCleanerElements = previousPresentationCleaner.RemoveCentralFooters.SlideCleanerElements },
                    { CleanElementType.RemoveSlideNumbers, () =>
                                            presentationCleaner.RemoveSlideNumbers.SlideCleanerElements = previousPresentationCleaner.RemoveSlideNumbers.SlideCleanerElements },
                    { CleanElementType.SlideNotes, () =>
                                            presentationCleaner.SlideNotes.SlideCleanerElements = previousPresentationCleaner.SlideNotes.SlideCleanerElements },
                    { CleanElementType.Comments, () =>
                                            presentationCleaner.Comments.SlideCleanerElements = previousPresentationCleaner.Comments.SlideCleanerElements },
                    { CleanElementType.PicturesAltText, () =>   
                                            presentationCleaner.PicturesAltText.SlideCleanerElements = previousPresentationCleaner.PicturesAltText.SlideCleanerElements },
                    { CleanElementType.DocumentProperties, () =>
                                            presentationCleaner.DocumentProperties.SlideCleanerElements = previousPresentationCleaner.DocumentProperties.SlideCleanerElements },
                    { CleanElementType.StickyNotes, () =>
                                            presentationCleaner.StickyNotes.SlideCleanerElements = previousPresentationCleaner.StickyNotes.SlideCleanerElements },
                    { CleanElementType.FullyOffSlideContent, () =>
                                            presentationCleaner.FullyOffSlideContent.SlideCleanerElements = previousPresentationCleaner.FullyOffSlideContent.SlideCleanerElements },
                    { CleanElementType.PartiallyOffSlideContent, () =>
                                            presentationCleaner.PartiallyOffSlideContent.SlideCleanerElements = previousPresentationCleaner.PartiallyOffSlideContent.SlideCleanerElements },
                    { CleanElementType.Strikethrough, () =>
                                            presentationCleaner.StrikethroughContent.SlideCleanerElements = previousPresentationCleaner.StrikethroughContent.SlideCleanerElements },
                    { CleanElementType.HiddenSlides, () =>
                                            presentationCleaner.HiddenSlides.SlideCleanerElements = previousPresentationCleaner.HiddenSlides.SlideCleanerElements },
                    { CleanElementType.UnusedLayouts, () =>
                                            presentationCleaner.UnusedLayouts.SlideCleanerElements = previousPresentationCleaner.UnusedLayouts.SlideCleanerElements },
                    { CleanElementType.SlideAnimations, () =>
                                            presentationCleaner.SlideAnimations.SlideCleanerElements = previousPresentationCleaner.SlideAnimations.SlideCleanerElements },
                    { CleanElementType.SlideTransitions, () =>
                                            presentationCleaner.SlideTransitions.SlideCleanerElements = previousPresentationCleaner.SlideTransitions.SlideCleanerElements },
                    { CleanElementType.Highlights, () =>
                                            presentationCleaner.Highlights.SlideCleanerElements = previousPresentationCleaner.Highlights.SlideCleanerElements },
                    {
                        CleanElementType.OptimizePicturesSize, () =>
                        {
                            // This type carries more than its elements: the current image size and
                            // the initialized flag are also taken from the previous cleaner.
                            presentationCleaner.OptimizePicturesSize.SlideCleanerElements = previousPresentationCleaner.OptimizePicturesSize.SlideCleanerElements;
                            presentationCleaner.OptimizePicturesSize.CurrentImageSize = previousPresentationCleaner.OptimizePicturesSize.CurrentImageSize;
                            presentationCleaner.OptimizePicturesSize.IsInitialized = previousPresentationCleaner.OptimizePicturesSize.IsInitialized;
                        }
                    }
                };
                // Iteration order does not matter, since every closure writes a different member.
                // If the current type is All or InconsistentFonts, no key matches it and all 22
                // closures run.
                foreach (var pattern in patterns)
                {
                    // If it's the same CleanElementType then don't set the previous cleaner elements
                    if (presentationCleaner.CurrentCleanElementType != pattern.Key)
                    {
                        pattern.Value();
                    }
                }
            }
        }

        /// <summary>
        /// Builds 23 entries: the 22 types also mapped in SetPreviousSlideCleanerElements, plus
        /// InconsistentFonts. All 23 are handed to AddCleanElements, whether or not a step in the
        /// slide loop wrote to them.
        /// </summary>
        private static Dictionary<CleanElementType, CleanElement> GetCleanElements(int slideIndex) =>
            new()
            {
                { CleanElementType.InconsistentFonts, new CleanElement(slideIndex, CleanElementType.InconsistentFonts) },
                { CleanElementType.DoubleWords, new CleanElement(slideIndex, CleanElementType.DoubleWords) },
                { CleanElementType.MultipleSpaces, new CleanElement(slideIndex, CleanElementType.MultipleSpaces) },
                { CleanElementType.EmptyPlaceHolders, new CleanElement(slideIndex, CleanElementType.EmptyPlaceHolders) },
                { CleanElementType.ShapeEffects, new CleanElement(slideIndex, CleanElementType.ShapeEffects) },
                { CleanElementType.RemoveSlideNumbers, new CleanElement(slideIndex, CleanElementType.RemoveSlideNumbers) },
                { CleanElementType.RemoveCentralFooters, new CleanElement(slideIndex, CleanElementType.RemoveCentralFooters) },
                { CleanElementType.MissingSlideNumbers, new CleanElement(slideIndex, CleanElementType.MissingSlideNumbers) },
                { CleanElementType.MissingCentralFooters, new CleanElement(slideIndex, CleanElementType.MissingCentralFooters) },
                { CleanElementType.SlideNotes, new CleanElement(slideIndex, CleanElementType.SlideNotes) },
                { CleanElementType.Comments, new CleanElement(slideIndex, CleanElementType.Comments) },
                { CleanElementType.PicturesAltText, new CleanElement(slideIndex, CleanElementType.PicturesAltText) },
                { CleanElementType.DocumentProperties, new CleanElement(slideIndex, CleanElementType.DocumentProperties) },
                { CleanElementType.StickyNotes, new CleanElement(slideIndex, CleanElementType.StickyNotes) },
                { CleanElementType.FullyOffSlideContent, new CleanElement(slideIndex, CleanElementType.FullyOffSlideContent) },
                { CleanElementType.PartiallyOffSlideContent, new CleanElement(slideIndex, CleanElementType.PartiallyOffSlideContent) },
                { CleanElementType.Strikethrough, new CleanElement(slideIndex, CleanElementType.Strikethrough) },
                { CleanElementType.HiddenSlides, new CleanElement(slideIndex, CleanElementType.HiddenSlides) },
                { CleanElementType.UnusedLayouts, new CleanElement(slideIndex, CleanElementType.UnusedLayouts) },
                { CleanElementType.SlideAnimations, new CleanElement(slideIndex, CleanElementType.SlideAnimations) },
                { CleanElementType.SlideTransitions, new CleanElement(slideIndex, CleanElementType.SlideTransitions) },
                { CleanElementType.Highlights, new CleanElement(slideIndex, CleanElementType.Highlights) },
                { CleanElementType.OptimizePicturesSize, new CleanElement(slideIndex, CleanElementType.OptimizePicturesSize) }
            };

        /// <summary>
        /// Builds at most one success notification, and only for the single type currently
        /// targeted.
        /// </summary>
        private void NotifyIfNecessary(PuPresentationCleaner presentationCleaner)
        {
            // A SetFocus action never produces a notification.
            if (presentationCleaner.CleanerAction == CleanerActions.SetFocus)
            {
                return;
            }

            // All and InconsistentFonts name no single type with its own message, so no
            // notification is made for them.
            if (presentationCleaner.CurrentCleanElementType is CleanElementType.All or CleanElementType.InconsistentFonts)
            {
                return;
            }

            // Types without a strategy, such as HiddenSlides and OptimizePicturesSize, end here
            // silently.
            if (!NotificationStrategies.TryGetValue(presentationCleaner.CurrentCleanElementType, out var notificationStrategy))
            {
                return;
            }

            // Counts only the targeted type. HasUpdated may have been set by a different type, so
            // this count can be 0. The strategy's TryGetNotification decides from the count and
            // the action whether to return a message.
            var elementsChanged = _allSlideCheckerHelper.GetElementsChanged(presentationCleaner.CleanElements[presentationCleaner.CurrentCleanElementType]);
            if (notificationStrategy.TryGetNotification(elementsChanged, presentationCleaner.CleanerAction, out var result))
            {
                // The strategy's message and action go into a left-positioned success
                // notification.
                _notificationManager.AddNotification(new ZaltaVan.Model.Notifications.LeftPositionNotification(result.Message, result.Action, NotificationType.Success, 7));
            }
        }

        /// <summary>
        /// Static, so it is shared by every CleanerManager instance. Generic strategies hold one
        /// text/title pair each. Show/hide/remove strategies hold templates keyed by
        /// CleanerActions: one for Show or ShowAll, one for Hide or HideAll, and a third with no
        /// actions that carries the removed texts. Fully and partially off-slide content share the
        /// same texts.
        /// </summary>
        private static readonly Dictionary<CleanElementType, Model.Notifications.INotificationStrategy> NotificationStrategies = new()
        {
            { CleanElementType.DoubleWords, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_DOUBLE_WORDS_HAVE_BEEN_REMOVED_LOWER,
                Translations.NOTIFICATION_TITLE_X_DOUBLE_WORDS_HAVE_BEEN_REMOVED_LOWER) },
            { CleanElementType.MultipleSpaces, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_MULTIPLE_BLANKS_HAVE_BEEN_REMOVED_LOWER,
                Translations.NOTIFICATION_TITLE_X_MULTIPLE_BLANKS_HAVE_BEEN_REMOVED_LOWER) },
            { CleanElementType.EmptyPlaceHolders, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_EMPTY_PLACEHOLDERS_HAVE_BEEN_REMOVED_LOWER,
                Translations.NOTIFICATION_TITLE_X_EMPTY_PLACEHOLDERS_HAVE_BEEN_REMOVED_LOWER) },
            { CleanElementType.ShapeEffects, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_SHAPE_EFFECTS_HAVE_BEEN_REMOVED_LOWER,
                Translations.NOTIFICATION_TITLE_X_SHAPE_EFFECTS_HAVE_BEEN_REMOVED_LOWER) },
            { CleanElementType.RemoveSlideNumbers, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_SLIDE_NUMBERS_HAVE_BEEN_REMOVED_LOWER,
                Translations.NOTIFICATION_TITLE_X_SLIDE_NUMBERS_HAVE_BEEN_REMOVED_LOWER) },
            { CleanElementType.RemoveCentralFooters, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_FOOTERS_HAVE_BEEN_REMOVED_LOWER,
                Translations.NOTIFICATION_TITLE_X_FOOTERS_HAVE_BEEN_REMOVED_LOWER) },
            { CleanElementType.MissingSlideNumbers, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_MISSING_SLIDE_NUMBERS_HAVE_BEEN_FIXED_LOWER,
                Translations.NOTIFICATION_TITLE_X_MISSING_SLIDE_NUMBERS_HAVE_BEEN_FIXED_LOWER) },
            { CleanElementType.MissingCentralFooters, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_MISSING_FOOTERS_HAVE_BEEN_FIXED_LOWER,
                Translations.NOTIFICATION_TITLE_X_MISSING_FOOTERS_HAVE_BEEN_FIXED_LOWER) },
            { CleanElementType.SlideNotes, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_SLIDE_NOTES_HAVE_BEEN_REMOVED_LOWER,
                Translations.NOTIFICATION_TITLE_X_SLIDE_NOTES_HAVE_BEEN_REMOVED_LOWER) },
            { CleanElementType.Comments, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_COMMENTS_HAVE_BEEN_REMOVED_LOWER,
                Translations.NOTIFICATION_TITLE_X_COMMENTS_HAVE_BEEN_REMOVED_LOWER) },
            { CleanElementType.PicturesAltText, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_PICTURES_ALT_TEXT_HAVE_BEEN_REMOVED,
                Translations.NOTIFICATION_TITLE_X_PICTURES_ALT_TEXT_HAVE_BEEN_REMOVED) },
            { CleanElementType.DocumentProperties, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_DOCUMENT_PROPERTIES_HAVE_BEEN_REMOVED,
                Translations.NOTIFICATION_TITLE_DOCUMENT_PROPERTIES_HAVE_BEEN_REMOVED) },
            { CleanElementType.UnusedLayouts, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_UNUSED_LAYOUT_SLIDES_HAVE_BEEN_REMOVED_LOWER,
                Translations.NOTIFICATION_TITLE_X_UNUSED_LAYOUT_SLIDES_HAVE_BEEN_REMOVED_LOWER) },
            { CleanElementType.SlideAnimations, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_ANIMATIONS_HAVE_BEEN_REMOVED_LOWER,
                Translations.NOTIFICATION_TITLE_X_ANIMATIONS_HAVE_BEEN_REMOVED_LOWER) },
            { CleanElementType.SlideTransitions, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_TRANSITIONS_HAVE_BEEN_REMOVED_LOWER,
                Translations.NOTIFICATION_TITLE_X_TRANSITIONS_HAVE_BEEN_REMOVED_LOWER) },
            { CleanElementType.Highlights, new Notifications.GenericNotificationStrategy(
                Translations.NOTIFICATION_TEXT_X_HIGHLIGHTS_HAVE_BEEN_REMOVED_LOWER,
                Translations.NOTIFICATION_TITLE_X_HIGHLIGHTS_HAVE_BEEN_REMOVED_LOWER) },
            { CleanElementType.StickyNotes, new Notifications.ShowHideRemoveNotificationStrategy(
                new ReadOnlyCollection<NotificationTemplate>(new []{
                    new NotificationTemplate(new ReadOnlyCollection<CleanerActions>(new []{ CleanerActions.Show, CleanerActions.ShowAll }),
                        Translations.NOTIFICATION_TEXT_X_STICKY_NOTES_HAVE_BEEN_SHOWN_LOWER,
                        Translations.NOTIFICATION_TITLE_X_STICKY_NOTES_HAVE_BEEN_SHOWN_LOWER),
                    new NotificationTemplate(new ReadOnlyCollection<CleanerActions>(new []{ CleanerActions.Hide, CleanerActions.HideAll }),
                        Translations.NOTIFICATION_TEXT_X_STICKY_NOTES_HAVE_BEEN_HIDDEN_LOWER,
                        Translations.NOTIFICATION_TITLE_X_STICKY_NOTES_HAVE_BEEN_HIDDEN_LOWER),
                    new NotificationTemplate(Array.Empty<CleanerActions>(),
                        Translations.NOTIFICATION_TEXT_X_STICKY_NOTES_HAVE_BEEN_REMOVED_LOWER,
                        Translations.NOTIFICATION_TITLE_X_STICKY_NOTES_HAVE_BEEN_REMOVED_LOWER) })) },
            { CleanElementType.FullyOffSlideContent, new Notifications.ShowHideRemoveNotificationStrategy(
                new ReadOnlyCollection<NotificationTemplate>(new []{
                    new NotificationTemplate(new ReadOnlyCollection<CleanerActions>(new []{ CleanerActions.Show, CleanerActions.ShowAll }),
                        Translations.NOTIFICATION_TEXT_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_SHOWN_LOWER,
                        Translations.NOTIFICATION_TITLE_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_SHOWN_LOWER),
                    new NotificationTemplate(new ReadOnlyCollection<CleanerActions>(new []{ CleanerActions.Hide, CleanerActions.HideAll }),
                        Translations.NOTIFICATION_TEXT_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_HIDDEN_LOWER,
                        Translations.NOTIFICATION_TITLE_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_HIDDEN_LOWER),
                    new NotificationTemplate(Array.Empty<CleanerActions>(),
                        Translations.NOTIFICATION_TEXT_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_REMOVED_LOWER,
                        Translations.NOTIFICATION_TITLE_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_REMOVED_LOWER) })) },
            { CleanElementType.PartiallyOffSlideContent, new Notifications.ShowHideRemoveNotificationStrategy(
                new ReadOnlyCollection<NotificationTemplate>(new []{
                    new NotificationTemplate(new ReadOnlyCollection<CleanerActions>(new []{ CleanerActions.Show, CleanerActions.ShowAll }),
                        Translations.NOTIFICATION_TEXT_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_SHOWN_LOWER,
                        Translations.NOTIFICATION_TITLE_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_SHOWN_LOWER),
                    new NotificationTemplate(new ReadOnlyCollection<CleanerActions>(new []{ CleanerActions.Hide, CleanerActions.HideAll }),
                        Translations.NOTIFICATION_TEXT_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_HIDDEN_LOWER,
                        Translations.NOTIFICATION_TITLE_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_HIDDEN_LOWER),
                    new NotificationTemplate(Array.Empty<CleanerActions>(),
                        Translations.NOTIFICATION_TEXT_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_REMOVED_LOWER,
                        Translations.NOTIFICATION_TITLE_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_REMOVED_LOWER) })) },
            { CleanElementType.Strikethrough, new Notifications.ShowHideRemoveNotificationStrategy(
                new ReadOnlyCollection<NotificationTemplate>(new []{
                    new NotificationTemplate(new ReadOnlyCollection<CleanerActions>(new []{ CleanerActions.Show, CleanerActions.ShowAll }),
                        Translations.NOTIFICATION_TEXT_X_STRIKETHROUGH_CONTENTS_HAVE_BEEN_SHOWN_LOWER,
                        Translations.NOTIFICATION_TITLE_X_STRIKETHROUGH_CONTENTS_HAVE_BEEN_SHOWN_LOWER),
                    new NotificationTemplate(new ReadOnlyCollection<CleanerActions>(new []{ CleanerActions.Hide, CleanerActions.HideAll }),
                        Translations.NOTIFICATION_TEXT_X_STRIKETHROUGH_CONTENTS_HAVE_BEEN_HIDDEN_LOWER,
                        Translations.NOTIFICATION_TITLE_X_STRIKETHROUGH_CONTENTS_HAVE_BEEN_HIDDEN_LOWER),
                    new NotificationTemplate(Array.Empty<CleanerActions>(),
                        Translations.NOTIFICATION_TEXT_X_STRIKETHROUGH_CONTENTS_HAVE_BEEN_REMOVED_LOWER,
                        Translations.NOTIFICATION_TITLE_X_STRIKETHROUGH_CONTENTS_HAVE_BEEN_REMOVED_LOWER) })) }
        };
    }
}
