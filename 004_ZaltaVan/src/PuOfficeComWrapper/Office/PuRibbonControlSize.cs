namespace PuOfficeComWrapper.Office
{
    /// <summary>
    /// Size of a ribbon control, as the ribbon builders give it (ISupportGetSize.GetSize).
    /// </summary>
    public enum PuRibbonControlSize
    {
        Normal,
        Large
    }
}
