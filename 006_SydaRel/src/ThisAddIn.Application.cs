using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace SydaRel
{
    public sealed partial class ThisAddIn
    {
        /// <summary>
        /// The PowerPoint application, set in Initialize; the legacy screens and view models read it.
        /// </summary>
        internal static PowerPoint.Application application;

        /// <summary>
        /// The add-in's services, set in PuPptAddIn.BeginInit; the legacy static managers take the
        /// dialogs' services from it.
        /// </summary>
        internal static ZaltaVan.Model.Interfaces.Services.IPuServiceProvider serviceProvider;
    }
}
