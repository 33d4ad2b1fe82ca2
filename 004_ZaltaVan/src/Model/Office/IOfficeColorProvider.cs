/*
 * Color selection returning a PuColor; both parameters are optional, defaulting to true and
 * ColorBackgroundStyle.Light.
 */
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuOfficeComWrapper.Office;

namespace ZaltaVan.Model.Office
{
    public interface IOfficeColorProvider
    {
        PuColor SelectColor(bool updateCurrentColor = true, ColorBackgroundStyle backgroundStyle = ColorBackgroundStyle.Light);
    }
}
