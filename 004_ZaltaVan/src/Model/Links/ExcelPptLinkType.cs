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
        Image = 4
    }
}
