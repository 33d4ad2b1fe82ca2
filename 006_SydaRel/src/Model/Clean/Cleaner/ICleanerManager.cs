/*
 * Declares the entry point that runs a clean, plus an update flag, two smooth-clean switches and a
 * task pane title.
 */
using System;

namespace SydaRel.Model.Clean.Cleaner
{
    internal interface ICleanerManager
    {
        bool HasUpdated { get; }

        bool ForceStickyNotesSmoothClean { get; set; }

        bool ForceShapeEffectsSmoothClean { get; set; }

        string TaskPaneTitle { get; }

        /// <summary>
        /// Takes both the current and the previous cleaner, while initialize is optional and
        /// defaults to null.
        /// </summary>
        void RunClean(PuPresentationCleaner presentationCleaner,
                      PuPresentationCleaner previousPresentationCleaner,
                      Action initialize = null);
    }
}
