namespace ZaltaVan.Model.Charts.Enums
{
    /// <summary>Primary or secondary axis group, mapped to each host's interop values.</summary>
    public enum AxisGroup
    {
        Primary,
        Secondary
    }
}
