using Microsoft.Office.Core;
using ZaltaVan.Model;

namespace PuOfficeComWrapper.Office
{
    /// <summary>
    /// A theme's colour scheme (of a slide, a layout or a master), seen through the wrappers.
    /// </summary>
    public interface IThemeColorScheme
    {
        void ChangeColor(MsoThemeColorSchemeIndex type, PuColor color);
    }
}
