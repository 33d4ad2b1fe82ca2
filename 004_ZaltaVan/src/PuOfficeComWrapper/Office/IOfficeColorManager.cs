using PuCommon.Model;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;

namespace PuOfficeComWrapper.Office
{
    /// <summary>
    /// The colours of the active document's theme and the colour last chosen by the user.
    /// </summary>
    public interface IOfficeColorManager
    {
        PuColor ThemeColorDark1 { get; }
        PuColor ThemeColorDark2 { get; }
        PuColor ThemeColorLight1 { get; }
        PuColor ThemeColorLight2 { get; }
        PuColor ThemeColorAccent1 { get; }
        PuColor ThemeColorAccent2 { get; }
        PuColor ThemeColorAccent3 { get; }
        PuColor ThemeColorAccent4 { get; }
        PuColor ThemeColorAccent5 { get; }
        PuColor ThemeColorAccent6 { get; }

        PuColor CurrentColor { get; set; }

        PuThemePalette GetThemePalette(ColorBackgroundStyle backgroundStyle);

        ThemeColorType GetThemeColorType(PuColor color);

        /// <summary>
        /// Keeps the theme read now until UnLockTheme, so a run of reads sees one theme.
        /// </summary>
        void LockTheme(ColorBackgroundStyle backgroundStyle = ColorBackgroundStyle.Unspecified);

        void UnLockTheme();
    }
}
