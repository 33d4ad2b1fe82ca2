namespace SydaRel.Model.Clean.Cleaner.LargeMedia
{
    internal interface ILargeMediaManager
    {
        /// <summary>
        /// Analyzes the whole presentation and returns nothing, so its results must be read
        /// elsewhere.
        /// </summary>
        void AnalyzePresentation();
    }
}
