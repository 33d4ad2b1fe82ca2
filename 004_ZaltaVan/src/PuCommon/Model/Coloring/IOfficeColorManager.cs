using ZaltaVan.Model;
using ZaltaVan.Model.Enums;

namespace PuCommon.Model.Coloring
{
    /// <summary>
    /// The host document's theme colours and the colour last picked.
    /// </summary>
    public interface IOfficeColorManager
    {
        PuColor CurrentColor { get; set; }

        PuColor ThemeColorDark1 { get; }
        PuColor ThemeColorLight1 { get; }
        PuColor ThemeColorLight2 { get; }
        PuColor ThemeColorAccent1 { get; }
        PuColor ThemeColorAccent2 { get; }
        PuColor ThemeColorAccent3 { get; }
        PuColor ThemeColorAccent4 { get; }
        PuColor ThemeColorAccent5 { get; }
        PuColor ThemeColorAccent6 { get; }

        ThemeColorType GetThemeColorType(PuColor color);

        PuThemePalette GetThemePalette(ColorBackgroundStyle backgroundStyle);

        /// <summary>
        /// Keeps the theme colours as they are now until UnLockTheme, so a long run reads them once.
        /// </summary>
        void LockTheme(ColorBackgroundStyle backgroundStyle = ColorBackgroundStyle.Unspecified);

        void UnLockTheme();
    }
}
