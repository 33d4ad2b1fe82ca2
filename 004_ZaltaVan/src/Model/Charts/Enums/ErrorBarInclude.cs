namespace ZaltaVan.Model.Charts.Enums
{
    /// <summary>Which error bar parts are drawn.</summary>
    public enum ErrorBarInclude
    {
        ErrorBarIncludeBoth,
        ErrorBarIncludeMinusValues,
        ErrorBarIncludeNone,
        ErrorBarIncludePlusValues
    }
}
