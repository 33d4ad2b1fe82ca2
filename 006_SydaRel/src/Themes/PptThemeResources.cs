/*
 * Holds a shared WPF color, parsed once from a hex string.
 */
using System.Windows.Media;

namespace SydaRel.Themes;

internal class PptThemeResources
{
    #region Colors

    public static readonly Color PptBackgroundColor = (Color) ColorConverter.ConvertFromString("#EA6D49");

    #endregion
}
