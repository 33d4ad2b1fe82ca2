/*
 * Central state for one cleaning pass over a presentation. It gathers found clean elements into
 * per-type lists, holds one cleaner object per category for counting and navigation, and records
 * the current category, action and position. Callers add elements through AddCleanElement or
 * AddCleanElements and read issue flags that combine related categories. The agenda service is
 * queried only when the presentation has agenda pages.
 */
using ZaltaVan.Model.Services;
using SydaRel.Model.Agenda;
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuPresentationCleaner
    {
        /// <summary>
        /// Used only to fetch the agenda state service when IsAgendaPagesUpdateNeeded is read.
        /// </summary>
        private readonly IPuServiceProvider _serviceProviderPpt;

        /// <summary>
        /// Seeded with an empty list for each of 23 types, so AddCleanElement can index without a
        /// presence check. An element whose type has no key here makes that indexer throw
        /// KeyNotFoundException, and so does a replacement dictionary that lacks the key.
        /// </summary>
        public Dictionary<CleanElementType, List<CleanElement>> CleanElements { get; set; } = new Dictionary<CleanElementType, List<CleanElement>>
        {
            { CleanElementType.InconsistentFonts, new List<CleanElement>() },
            { CleanElementType.DoubleWords, new List<CleanElement>() },
            { CleanElementType.MultipleSpaces, new List<CleanElement>() },
            { CleanElementType.EmptyPlaceHolders, new List<CleanElement>() },
            { CleanElementType.ShapeEffects, new List<CleanElement>() },
            { CleanElementType.RemoveSlideNumbers, new List<CleanElement>() },
            { CleanElementType.RemoveCentralFooters, new List<CleanElement>() },
            { CleanElementType.MissingSlideNumbers, new List<CleanElement>() },
            { CleanElementType.MissingCentralFooters, new List<CleanElement>() },
            { CleanElementType.SlideNotes, new List<CleanElement>() },
            { CleanElementType.Comments, new List<CleanElement>() },
            { CleanElementType.PicturesAltText, new List<CleanElement>() },
            { CleanElementType.DocumentProperties, new List<CleanElement>() },
            { CleanElementType.StickyNotes, new List<CleanElement>() },
            { CleanElementType.FullyOffSlideContent, new List<CleanElement>() },
            { CleanElementType.PartiallyOffSlideContent, new List<CleanElement>() },
            { CleanElementType.Strikethrough, new List<CleanElement>() },
            { CleanElementType.HiddenSlides, new List<CleanElement>() },
            { CleanElementType.UnusedLayouts, new List<CleanElement>() },
            { CleanElementType.OptimizePicturesSize, new List<CleanElement>() },
            { CleanElementType.SlideAnimations, new List<CleanElement>() },
            { CleanElementType.SlideTransitions, new List<CleanElement>() },
            { CleanElementType.Highlights, new List<CleanElement>() }
        };


        /// <summary>
        /// One fresh cleaner per category. A category's GetCleanerFromPresentationCleaner returns
        /// the matching property here, except for the categories whose lookup returns null.
        /// </summary>
        public PuMultipleSpaces MultipleSpaces { get; set; } = new PuMultipleSpaces();
        public PuDoubleWords DoubleWords { get; set; } = new PuDoubleWords();
        public PuEmptyPlaceHolder EmptyPlaceHolders { get; set; } = new PuEmptyPlaceHolder();
        public PuShapeEffects ShapeEffects { get; set; } = new PuShapeEffects();
        public PuMissingSlideNumberFooters MissingSlideNumbers { get; set; } = new PuMissingSlideNumberFooters();
        public PuRemoveSlideNumbers RemoveSlideNumbers { get; set; } = new PuRemoveSlideNumbers();
        public PuMissingCentralFooters MissingCentralFooters { get; set; } = new PuMissingCentralFooters();
        public PuRemoveCentralFooters RemoveCentralFooters { get; set; } = new PuRemoveCentralFooters();
        public PuSlideNotes SlideNotes { get; set; } = new PuSlideNotes();
        public PuComments Comments { get; set; } = new PuComments();
        public PuStickyNotes StickyNotes { get; set; } = new PuStickyNotes();
        public PuFullyOffSlideContent FullyOffSlideContent { get; set; } = new PuFullyOffSlideContent();
        public PuPartiallyOffSlideContent PartiallyOffSlideContent { get; set; } = new PuPartiallyOffSlideContent();
        public PuStrikethroughContent StrikethroughContent { get; set; } = new PuStrikethroughContent();
        public PuHiddenSlides HiddenSlides { get; set; } = new PuHiddenSlides();
        public PuUnusedLayouts UnusedLayouts { get; set; } = new PuUnusedLayouts();
        public PuSlideAnimations SlideAnimations { get; set; } = new PuSlideAnimations();
        public PuSlideTransitions SlideTransitions { get; set; } = new PuSlideTransitions();
        public PuPicturesAltText PicturesAltText { get; set; } = new PuPicturesAltText();
        public PuDocumentProperties DocumentProperties { get; set; } = new PuDocumentProperties();
        public PuHighlights Highlights { get; set; } = new PuHighlights();

        /// <summary>
        /// Stores the service provider and the action, and creates the picture-size cleaner, the
        /// only category built here rather than by a property initializer.
        /// </summary>
        public PuPresentationCleaner(IPuServiceProvider serviceProviderPpt, CleanerActions cleanerAction)
        {
            _serviceProviderPpt = serviceProviderPpt;
            CleanerAction = cleanerAction;

            OptimizePicturesSize = new PuOptimizePicturesSize();
        }

        /// <summary>
        /// The category currently being processed; IsUpdating is derived from it.
        /// </summary>
        public CleanElementType CurrentCleanElementType { get; set; }

        /// <summary>
        /// True only for the 23 listed types, the same set that keys CleanElements. Any other value
        /// yields false, so a new type must be added here to count as updating.
        /// </summary>
        public bool IsUpdating =>
            CurrentCleanElementType is
            CleanElementType.MultipleSpaces or
            CleanElementType.DoubleWords or
            CleanElementType.EmptyPlaceHolders or
            CleanElementType.ShapeEffects or
            CleanElementType.MissingSlideNumbers or
            CleanElementType.RemoveSlideNumbers or
            CleanElementType.Comments or
            CleanElementType.PicturesAltText or
            CleanElementType.SlideNotes or
            CleanElementType.FullyOffSlideContent or
            CleanElementType.PartiallyOffSlideContent or
            CleanElementType.Strikethrough or
            CleanElementType.MissingCentralFooters or
            CleanElementType.RemoveCentralFooters or
            CleanElementType.StickyNotes or
            CleanElementType.InconsistentFonts or
            CleanElementType.HiddenSlides or
            CleanElementType.UnusedLayouts or
            CleanElementType.DocumentProperties or
            CleanElementType.OptimizePicturesSize or
            CleanElementType.SlideAnimations or
            CleanElementType.SlideTransitions or
            CleanElementType.Highlights;

        /// <summary>
        /// True if either slide-number category, missing or to remove, has at least one issue.
        /// </summary>
        public bool HasSlideNumbersIssues => MissingSlideNumbers.HasIssues || RemoveSlideNumbers.HasIssues;

        /// <summary>
        /// Same pairing for footers: missing central footers or footers to remove.
        /// </summary>
        public bool HasFootersIssues => MissingCentralFooters.HasIssues || RemoveCentralFooters.HasIssues;

        public PuOptimizePicturesSize OptimizePicturesSize { get; set; }

        public string DocumentPropertiesValues { get; set; }

        public bool HasAgendaPages { get; set; }

        /// <summary>
        /// Short-circuits: the agenda service is resolved and asked only when HasAgendaPages is
        /// true.
        /// </summary>
        public bool IsAgendaPagesUpdateNeeded => HasAgendaPages && _serviceProviderPpt.GetService<IAgendaStateService>().IsUpdateNeeded();

        /// <summary>
        /// Fixed at construction, since it has no setter.
        /// </summary>
        public CleanerActions CleanerAction { get; }
        public int Count { get; set; }
        public int CurrentIndex { get; set; }

        /// <summary>
        /// Mirrors CurrentIndex from the other end of a 1-based range: with Count 5, CurrentIndex 1
        /// gives 5 and CurrentIndex 5 gives 1.
        /// </summary>
        public int TechnicalIndex => Count + 1 - CurrentIndex;

        /// <summary>
        /// Takes at most one element per type, because the input is keyed by type. The keys
        /// themselves are ignored, and each element is routed by its own Type.
        /// </summary>
        public void AddCleanElements(Dictionary<CleanElementType, CleanElement> cleanElements)
        {
            foreach (var cleanElement in cleanElements.Values)
            {
                AddCleanElement(cleanElement);
            }
        }

        /// <summary>
        /// Appends without de-duplication, so adding the same element twice lists it twice.
        /// </summary>
        public void AddCleanElement(CleanElement element)
        {
            CleanElements[element.Type].Add(element);
        }
    }
}
