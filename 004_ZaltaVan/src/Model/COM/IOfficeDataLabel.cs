namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// One data label of a chart behind the members all data label wrappers share.
    /// </summary>
    public interface IOfficeDataLabel
    {
        bool ShowSeriesName { get; set; }
        float TextTransparency { get; set; }
    }
}
