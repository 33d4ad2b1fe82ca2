namespace ZaltaVan.Model.Charts.Enums
{
    /// <summary>Axis an error bar runs along.</summary>
    public enum ErrorBarDirection
    {
        X,
        Y
    }
}
