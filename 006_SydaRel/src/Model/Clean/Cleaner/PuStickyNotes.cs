/*
 * Sticky-notes cleaning category whose smooth-clean support is switchable, resolving to the
 * presentation cleaner's StickyNotes instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuStickyNotes : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.STICKY_NOTES.FIX";
        public override string Description => Translations.STICKY_NOTES;

        public override CleanElementType Type => CleanElementType.StickyNotes;

        public bool ForceSmoothClean { get; set; } = true;
        /// <summary>
        /// Follows ForceSmoothClean, which defaults to true, so it equals the base default until
        /// set to false.
        /// </summary>
        public override bool HasSmoothClean => ForceSmoothClean;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.StickyNotes;
    }
}
