namespace ZaltaVan.Model.Charts.Enums
{
    /// <summary>Whether error bars end with a cap.</summary>
    public enum EndStyleCap
    {
        Cap,
        NoCap
    }
}
