namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// The slides selected in a document window (DocumentWindowWrapper.ActiveSlideRange), seen
    /// through the wrappers; the indexer is 1-based as Office's is.
    /// </summary>
    public interface IPptSlideRange
    {
        int Count { get; }

        /// <summary>
        /// The shapes of the slides in the range.
        /// </summary>
        PptShapes Shapes { get; }

        IPptSlide this[int index] { get; }
    }
}
