namespace ZaltaVan.Model.Charts.Enums
{
    /// <summary>The add-in's own axis kinds, mapped to each host's interop values.</summary>
    public enum AxisType
    {
        Category,
        Value,
        SeriesAxis
    }
}
