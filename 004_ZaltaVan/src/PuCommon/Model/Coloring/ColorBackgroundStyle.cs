namespace PuCommon.Model.Coloring
{
    /// <summary>
    /// The background a colour palette is meant for, which decides the theme's light and dark colours.
    /// </summary>
    public enum ColorBackgroundStyle
    {
        Unspecified,
        Automatic,
        Light,
        WhiteBackground,
        NoBackground
    }
}
