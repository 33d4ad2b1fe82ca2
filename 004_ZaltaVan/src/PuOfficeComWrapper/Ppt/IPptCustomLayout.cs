using Microsoft.Office.Core;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A layout of a slide master, seen through the wrappers. Index is 1-based within its master.
    /// </summary>
    public interface IPptCustomLayout : IViewSlide
    {
        int Index { get; }

        string SlideMasterName { get; }

        IPptDesign PptDesign { get; }

        PuOfficeComWrapper.Office.IThemeColorScheme ThemeColorScheme { get; }

        void Delete();

        Microsoft.Office.Interop.PowerPoint.CustomLayout InteropCustomLayout { get; }
    }
}
