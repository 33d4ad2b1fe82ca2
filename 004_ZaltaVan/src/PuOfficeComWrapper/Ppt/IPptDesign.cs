using Microsoft.Office.Interop.PowerPoint;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A design (slide master with its layouts) of a presentation. Index is 1-based.
    /// </summary>
    public interface IPptDesign
    {
        int Index { get; }

        IPptMaster SlideMaster { get; }

        Design InteropDesign { get; }
    }
}
