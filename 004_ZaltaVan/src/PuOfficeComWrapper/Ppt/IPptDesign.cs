using Microsoft.Office.Interop.PowerPoint;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A design (slide master with its layouts) of a presentation. Index is 1-based.
    /// </summary>
    public interface IPptDesign
    {
        int Index { get; }

        Master SlideMaster { get; }
    }
}
