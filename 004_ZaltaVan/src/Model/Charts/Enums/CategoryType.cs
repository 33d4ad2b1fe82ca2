namespace ZaltaVan.Model.Charts.Enums
{
    /// <summary>How a category axis is scaled, mapped to each host's interop values.</summary>
    public enum CategoryType
    {
        CategoryScale,
        TimeScale,
        AutomaticScale
    }
}
