/*
 * Holds one immutable swatch for the palette views: the color, its theme type and that type's
 * display name, all fixed in the constructor. HtmlColor is recomputed from the color's ToString on
 * every read. ThemeColorName is worked out once, when the swatch is built.
 */
using PuCommon.Model.Coloring;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Colors
{
    /// <summary>
    /// Wraps one palette colour for binding; ThemeColorType defaults to None, which makes
    /// IsThemeColor false for plain colours.
    /// </summary>
    public class PuColorViewModel : MainViewModel
    {
        #region Constructors

        public PuColorViewModel(PuColor color, ThemeColorType themeColorType = ThemeColorType.None)
        {
            PuColor = color;
            ThemeColorType = themeColorType;
            ThemeColorName = themeColorType.GetName();
        }

        #endregion

        #region Properties

        public PuColor PuColor { get; }

        public string HtmlColor => PuColor.ToString();

        public bool IsThemeColor => ThemeColorType != ThemeColorType.None;
        public ThemeColorType ThemeColorType { get; }
        public string ThemeColorName { get; }

        #endregion
    }
}
