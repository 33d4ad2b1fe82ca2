using Microsoft.Office.Interop.PowerPoint;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Wrapper for a PowerPoint Design (a slide master with its layouts).
    /// </summary>
    public class PptDesign : IPptDesign
    {
        private readonly Design _design;

        public PptDesign(Design design)
        {
            _design = design;
        }

        public Design InteropDesign => _design;

        public int Index => _design.Index;

        public Master SlideMaster => _design.SlideMaster;
    }
}
