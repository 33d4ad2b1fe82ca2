namespace PuOfficeComWrapper.Office
{
    /// <summary>
    /// Which theme font a text is expected to use: the title's, the body's, or either (Headings).
    /// </summary>
    public enum ThemeFontType
    {
        Headings,
        Title,
        Body
    }
}
