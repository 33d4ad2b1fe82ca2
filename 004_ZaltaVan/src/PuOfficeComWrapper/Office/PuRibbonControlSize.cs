namespace PuOfficeComWrapper.Office
{
    /// <summary>
    /// Size of a ribbon control, as the ribbon builders give it (ISupportGetSize.GetSize). The
    /// generations of the builders name the two sizes differently; each name is kept.
    /// </summary>
    public enum PuRibbonControlSize
    {
        Normal,
        Large,
        RibbonControlSizeRegular = Normal,
        RibbonControlSizeLarge = Large,
        puRibbonControlSizeLarge = Large
    }
}
