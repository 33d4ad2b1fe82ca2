using System.Collections.Generic;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// The shapes of a slide, layout or master, walked as wrappers.
    /// </summary>
    public interface IPptShapeCollection : IEnumerable<PptShape>
    {
        int Count { get; }
    }
}
