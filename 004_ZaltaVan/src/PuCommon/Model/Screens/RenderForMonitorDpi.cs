namespace PuCommon.Model.Screens
{
    /// <summary>
    /// Office's "when using multiple displays" option (the RenderForMonitorDpi value Office keeps in
    /// the registry): optimise for compatibility (0) or render for the current monitor's DPI (1).
    /// </summary>
    public enum RenderForMonitorDpi
    {
        OptimizeForCompatibility = 0,
        MatchToCurrenctMontior = 1,
    }
}
