using System.Collections.Generic;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Analyzer
{
    /// <summary>
    /// Checks slides by ID rather than by index, so the answer stays valid after slides are
    /// reordered.
    /// </summary>
    public interface ISlideAnalyzer
    {
        /// <summary>
        /// Checks if the slide has a valid title.
        /// </summary>
        /// <param name="slideId">The ID of the slide to check</param>
        /// <returns>True if the slide has a valid title, false otherwise</returns>
        bool HasTitle(int slideId);

        bool TryGetPlaceholderWithTag(IViewSlide slide, string tagKey, out PptShape placeholderShape);

        bool TryGetLayoutPlaceholderWithTag(IPptSlide slide, string tagKey, out PptShape placeholderShape);

        IEnumerable<PptShape> GetPlaceholderShapesWithReference(IViewSlide slide, PptShape placeholderShape);
    }
}
