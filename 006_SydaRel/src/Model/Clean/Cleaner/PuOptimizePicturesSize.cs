/*
 * Picture-size cleaning category. Beyond the shared counting and cursor, it carries the current
 * image size text, an initialization flag and a flag for whether to analyze the presentation.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuOptimizePicturesSize : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.OPTIMIZE_PICTURE_SIZE.FIX";
        public override string Description => Translations.OPTIMIZE_SIZE_OF_PICTURES;

        public override CleanElementType Type => CleanElementType.OptimizePicturesSize;

        private string _currentImageSize;

        public string CurrentImageSize
        {
            get => _currentImageSize;
            set => SetProperty(ref _currentImageSize, value);
        }

        private bool _isInitialized;
        public bool IsInitialized
        {
            get => _isInitialized;
            set => SetProperty(ref _isInitialized, value);
        }

        /// <summary>
        /// A plain auto-property, unlike the two above, which go through SetProperty.
        /// </summary>
        public bool ShouldAnalyzePresentation { get; set; }

        /// <summary>
        /// The presentation cleaner creates this instance in its constructor.
        /// </summary>
        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.OptimizePicturesSize;

    }
}
