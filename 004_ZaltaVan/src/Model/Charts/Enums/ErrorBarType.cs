namespace ZaltaVan.Model.Charts.Enums
{
    /// <summary>How error bar lengths are computed.</summary>
    public enum ErrorBarType
    {
        ErrorBarTypeCustom,
        ErrorBarTypeFixedValue,
        ErrorBarTypePercent,
        ErrorBarTypeStDev,
        ErrorBarTypeStError
    }
}
