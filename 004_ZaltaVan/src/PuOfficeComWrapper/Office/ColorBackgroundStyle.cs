namespace PuOfficeComWrapper.Office
{
    /// <summary>
    /// The background a theme palette is read for.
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
