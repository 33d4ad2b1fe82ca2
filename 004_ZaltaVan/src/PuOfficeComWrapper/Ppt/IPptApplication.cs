using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// PowerPoint as the add-in's newer code names it: the application wrapper (IApplicationPpt)
    /// whose active presentation comes as IPptPresentation, with the main animation sequence of the
    /// active slide.
    /// </summary>
    public interface IPptApplication : IApplicationPpt
    {
        new IPptPresentation ActivePresentation { get; }

        Sequence MainSequence { get; }

        PuOfficeComWrapper.Office.IOfficeColorManager OfficeColorManager { get; }

        new IPptPresentation OpenPresentation(string path, bool isReadOnly = false, bool isUntitled = false, bool withWindow = true);
    }
}
