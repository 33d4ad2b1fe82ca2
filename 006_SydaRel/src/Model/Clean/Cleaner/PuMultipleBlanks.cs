/*
 * Describes the multiple-blanks cleaner. It supplies a feature-usage key and an element type, and
 * it flags and fetches its own entry on a presentation cleaner.
 */
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuMultipleBlanks : PuCleaner
    {
        #region properties

        public override string FeatureUsageFixKey
        {
            get { return "PPT.CLEANER.MULTIPLE_BLANKS.FIX"; }
        }

        #endregion properties

        public override CleanElementType Type
        {
            get { return CleanElementType.MultipleBlanks; }
        }

        /// <summary>
        /// This only sets the flag that asks the presentation cleaner to update this category; it
        /// changes no slide content itself.
        /// </summary>
        public override void UpdatePresentationCleaner(PuPresentationCleaner presentationCleaner)
        {
            presentationCleaner.UpdateMultipleBlanks = true;
        }

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner)
        {
            // Returns the presentation cleaner's instance for this category, which need not be
            // this object.
            return presentationCleaner.MultipleBlanks;
        }
    }
}
