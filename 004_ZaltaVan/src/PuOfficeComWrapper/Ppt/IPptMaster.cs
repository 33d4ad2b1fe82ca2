using Microsoft.Office.Interop.PowerPoint;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A slide master, seen through the wrappers (its name and shapes, as a view shows it), with
    /// its layouts, custom XML data and theme.
    /// </summary>
    public interface IPptMaster : IViewSlide
    {
        PptCustomLayouts CustomLayouts { get; }

        CustomerData CustomerData { get; }

        PptTheme Theme { get; }

        /// <summary>
        /// Copies a layout (of this or another presentation) into this master and returns the copy.
        /// </summary>
        IPptCustomLayout AddLayoutInMaster(IPptCustomLayout customLayout);

        void Delete();
    }
}
