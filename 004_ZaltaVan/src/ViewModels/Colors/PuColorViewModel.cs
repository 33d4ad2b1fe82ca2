using PuCommon.Model.Coloring;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Office.Extensions;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Colors
{
    /// <summary>
    /// Wraps one palette colour for binding; ThemeColorType defaults to NotThemeColor, which makes
    /// IsThemeColor false for plain colours.
    /// </summary>
    public class PuColorViewModel : MainViewModel
    {
        #region Constructors

        public PuColorViewModel(PuColor color, ThemeColorType themeColorType = ThemeColorType.NotThemeColor)
        {
            PuColor = color;
            ThemeColorType = themeColorType;
            // Name is computed once here, since the type is fixed after construction.
            ThemeColorName = themeColorType.GetName();
        }

        #endregion

        #region Properties

        public PuColor PuColor { get; }

        public string HtmlColor => PuColor.ToString();

        public bool IsThemeColor => ThemeColorType != ThemeColorType.NotThemeColor;
        public ThemeColorType ThemeColorType { get; }
        public string ThemeColorName { get; }

        #endregion
    }
}
