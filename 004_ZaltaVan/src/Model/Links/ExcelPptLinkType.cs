namespace ZaltaVan.Model.Links
{
    /// <summary>
    /// Values start at one, so a zero value means no link type was set.
    /// </summary>
    public enum ExcelPptLinkType
    {
        Chart = 1,
        Range = 2,
        Text = 3,
        Image = 4,
        /// <summary>
        /// The names the PowerPoint links' list and manager give the range and text links.
        /// </summary>
        RangeName = Range,
        PuTextLink = Text
    }
}
