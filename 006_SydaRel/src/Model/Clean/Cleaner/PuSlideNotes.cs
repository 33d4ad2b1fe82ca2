/*
 * Slide-notes cleaning category, typed SlideNotes, with its usage key and translated description;
 * it resolves to the presentation cleaner's SlideNotes instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuSlideNotes : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.SLIDE_NOTES.FIX";
        public override string Description => Translations.NOTES;

        public override CleanElementType Type => CleanElementType.SlideNotes;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.SlideNotes;
    }
}
