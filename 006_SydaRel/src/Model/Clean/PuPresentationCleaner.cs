/*
 * Collects the state of a presentation cleaning pass: one Update flag and one PuCleaner-derived
 * issue object per category, one list of PuElementUpdater records per CleaningPresentationType,
 * and slide index bookkeeping. Callers set the flags, and IsUpdating reports whether any of them
 * is on. Updaters arrive through AddElementUpdaters or AddElementUpdater, which file each one
 * under the type it carries. TechnicalIndex turns the forward CurrentIndex into a position counted
 * back from Count.
 */
using SydaRel.Model.Clean;
using SydaRel.Model.Enums;
using System.Collections.Generic;

namespace SydaRel.Model.Clean
{
    /// <summary>
    /// This class handle all cleaning issues
    /// </summary>
    class PuPresentationCleaner
    {
        #region Properties


        /// <summary>
        /// An empty list is created up front for each of the 21 listed types, so AddElementUpdater
        /// can append without a check. An updater whose type has no key here, such as None, makes
        /// the indexer throw KeyNotFoundException.
        /// </summary>
        public Dictionary<CleaningPresentationType, List<PuElementUpdater>> ElementsUpdater { get; set; } = new Dictionary<CleaningPresentationType, List<PuElementUpdater>>
            {
                { CleaningPresentationType.MultipleFonts , new List<PuElementUpdater>() },
                { CleaningPresentationType.DoubleWords , new List<PuElementUpdater>() },
                { CleaningPresentationType.MultipleBlanks , new List<PuElementUpdater>() },
                { CleaningPresentationType.EmptyPlaceHolders , new List<PuElementUpdater>() },
                { CleaningPresentationType.ShapeEffects , new List<PuElementUpdater>() },
                { CleaningPresentationType.RemoveSlideNumbers , new List<PuElementUpdater>() },
                { CleaningPresentationType.RemoveCentralFooters , new List<PuElementUpdater>() },
                { CleaningPresentationType.MissingSlideNumbers , new List<PuElementUpdater>() },
                { CleaningPresentationType.MissingCentralFooters , new List<PuElementUpdater>() },
                { CleaningPresentationType.SlideNotes , new List<PuElementUpdater>() },
                { CleaningPresentationType.Comments , new List<PuElementUpdater>() },
                { CleaningPresentationType.PicturesAltText , new List<PuElementUpdater>() },
                { CleaningPresentationType.DocumentProperties , new List<PuElementUpdater>() },
                { CleaningPresentationType.StickyNotes , new List<PuElementUpdater>() },
                { CleaningPresentationType.FullyOffSlideContent , new List<PuElementUpdater>() },
                { CleaningPresentationType.PartiallyOffSlideContent , new List<PuElementUpdater>() },
                { CleaningPresentationType.Strikethrough , new List<PuElementUpdater>() },
                { CleaningPresentationType.HiddenSlides , new List<PuElementUpdater>() },
                { CleaningPresentationType.UnusedLayouts , new List<PuElementUpdater>() },
                { CleaningPresentationType.SlideAnimations , new List<PuElementUpdater>() },
                { CleaningPresentationType.SlideTransitions , new List<PuElementUpdater>() }
            };

        #region Issues

        /// <summary>
        /// Starts at None, which has no list in ElementsUpdater.
        /// </summary>
        public CleaningPresentationType CurrentCleaningPresentationType { get; set; } = CleaningPresentationType.None;

        /// <summary>
        /// Each Update flag pairs with the issue object declared right after it; every flag starts
        /// false and feeds IsUpdating.
        /// </summary>
        public bool UpdateMultipleFonts { get; set; } = false;
        /// <summary>
        /// Each issue object is created along with the cleaner, so these properties are not null
        /// unless a caller assigns null.
        /// </summary>
        public PuMultipleFonts MultipleFonts { get; set; } = new PuMultipleFonts();

        public bool UpdateMultipleBlanks { get; set; } = false;
        public PuMultipleBlanks MultipleBlanks { get; set; } = new PuMultipleBlanks();

        public bool UpdateDoubleWords { get; set; } = false;
        public PuDoubleWords DoubleWords { get; set; } = new PuDoubleWords();

        public bool UpdateEmptyPlaceHolder { get; set; } = false;
        public PuEmptyPlaceHolder EmptyPlaceHolders { get; set; } = new PuEmptyPlaceHolder();

        public bool UpdateShapeEffects { get; set; } = false;
        public PuShapeEffects ShapeEffects { get; set; } = new PuShapeEffects();

        public bool UpdateMissingSlideNumbers { get; set; } = false;
        public PuMissingSlideNumberFooters MissingSlideNumbers { get; set; } = new PuMissingSlideNumberFooters();

        public bool UpdateMissingCentralFooters { get; set; } = false;
        public PuMissingCentralFooters MissingCentralFooters { get; set; } = new PuMissingCentralFooters();

        public bool UpdateRemoveSlideNumbers { get; set; } = false;
        public PuRemoveSlideNumbers RemoveSlideNumbers { get; set; } = new PuRemoveSlideNumbers();

        public bool UpdateRemoveCentralFooters { get; set; } = false;
        public PuRemoveCentralFooters RemoveCentralFooters { get; set; } = new PuRemoveCentralFooters();

        public bool UpdateSlideNotes { get; set; } = false;
        public PuSlideNotes SlideNotes { get; set; } = new PuSlideNotes();

        public bool UpdateComments { get; set; } = false;
        public PuComments Comments { get; set; } = new PuComments();

        public bool UpdateStickyNotes { get; set; } = false;
        public PuStickyNotes StickyNotes { get; set; } = new PuStickyNotes();

        public bool UpdateFullyOffSlideContent { get; set; } = false;
        public PuFullyOffSlideContent FullyOffSlideContent { get; set; } = new PuFullyOffSlideContent();

        public bool UpdatePartiallyOffSlideContent { get; set; } = false;
        public PuPartiallyOffSlideContent PartiallyOffSlideContent { get; set; } = new PuPartiallyOffSlideContent();

        public bool UpdateStrikethroughContent { get; set; } = false;
        public PuStrikethroughContent StrikethroughContent { get; set; } = new PuStrikethroughContent();

        public bool UpdateHiddenSlides { get; set; } = false;
        public PuHiddenSlides HiddenSlides { get; set; } = new PuHiddenSlides();

        public bool UpdateUnusedLayouts { get; set; } = false;
        public PuUnusedLayouts UnusedLayouts { get; set; } = new PuUnusedLayouts();

        public bool UpdateOptimizePicturesSize { get; set; } = false;
        public PuOptimizePicturesSize OptimizePicturesSize { get; set; } = new PuOptimizePicturesSize();

        public bool UpdateSlideAnimations { get; set; } = false;
        public PuSlideAnimations SlideAnimations { get; set; } = new PuSlideAnimations();

        public bool UpdateSlideTransitions { get; set; } = false;
        public PuSlideTransitions SlideTransitions { get; set; } = new PuSlideTransitions();

        public bool UpdatePicturesAltText { get; set; } = false;
        public PuPicturesAltText PicturesAltText { get; set; } = new PuPicturesAltText();

        public bool UpdateDocumentProperties { get; set; } = false;
        public PuDocumentProperties DocumentProperties { get; set; } = new PuDocumentProperties();

        #region Agenda

        /// <summary>
        /// Only stored here; it plays no part in IsUpdating.
        /// </summary>
        public bool HasAgendaPages { get; set; } = false;

        #endregion

        #endregion

        /// <summary>
        /// True when any of the 22 Update flags is set. Every term is joined by ||, so the
        /// parentheses leave the result unchanged, and evaluation stops at the first flag that is
        /// true.
        /// </summary>
        public bool IsUpdating => (UpdateMultipleBlanks || UpdateDoubleWords || UpdateMultipleFonts || UpdateEmptyPlaceHolder
            || UpdateShapeEffects || UpdateRemoveSlideNumbers || UpdateRemoveCentralFooters || UpdateMissingSlideNumbers
            || UpdateMissingCentralFooters || UpdateSlideNotes || UpdateComments || UpdateStickyNotes || UpdateFullyOffSlideContent
            || UpdatePartiallyOffSlideContent || UpdateStrikethroughContent || UpdateHiddenSlides || UpdateUnusedLayouts || UpdateOptimizePicturesSize
            || UpdateSlideAnimations || UpdateSlideTransitions || UpdateDocumentProperties) || UpdatePicturesAltText;

        /// <summary>
        /// FixOnce and InSelectionMode default to false and are only stored here; no member of this
        /// class reads them.
        /// </summary>
        public bool FixOnce { get; set; } = false;
        public bool InSelectionMode { get; set; } = false;
        public bool Show { get; set; } = false;
        public bool ShowAll { get; set; } = false;
        public bool Hide { get; set; } = false;
        public bool HideAll { get; set; } = false;

        /// <summary>
        /// Only stored here; no member of this class reads or formats it.
        /// </summary>
        public string DocumentPropertiesValues { get; set; }

        /// <summary>
        /// Set by callers and unrelated to PuCleaner.Count; TechnicalIndex reads it together with
        /// CurrentIndex.
        /// </summary>
        public int Count { get; set; }
        public int CurrentIndex { get; set; } //Index of slide being updated

        /// <summary>
        /// With Count 10, CurrentIndex 1 maps to 10 and CurrentIndex 10 maps to 1, so counting
        /// forward addresses slides from the end. CurrentIndex 0 gives Count + 1.
        /// </summary>
        public int TechnicalIndex => Count + 1 - CurrentIndex; //when deleting, slides are deleted from the last to the first

        #endregion

        #region Methods

        /// <summary>
        /// Only the values are read. Each updater is filed under its own CleaningPresentationType,
        /// not under the key it had in the argument, and an instance that appears twice is appended
        /// twice.
        /// </summary>
        public void AddElementUpdaters(Dictionary<CleaningPresentationType, PuElementUpdater> puElementUpdaters)
        {
            foreach (PuElementUpdater elementUpdater in puElementUpdaters.Values)
            {
                AddElementUpdater(elementUpdater);
            }
        }

        /// <summary>
        /// Appends without checking for duplicates. The updater's CleaningPresentationType must be
        /// one of the keys created in ElementsUpdater, or the lookup throws KeyNotFoundException.
        /// </summary>
        public void AddElementUpdater(PuElementUpdater elementUpdater)
        {
            ElementsUpdater[elementUpdater.CleaningPresentationType].Add(elementUpdater);
        }

        #endregion
    }
}
