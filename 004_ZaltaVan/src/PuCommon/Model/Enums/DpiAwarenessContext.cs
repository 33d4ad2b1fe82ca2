namespace PuCommon.Model.Enums
{
    /// <summary>
    /// The thread DPI awareness contexts of Windows (DPI_AWARENESS_CONTEXT handles -1 to -4).
    /// </summary>
    public enum DpiAwarenessContext
    {
        Unaware = -1,
        SystemAware = -2,
        PerMonitorAware = -3,
        PerMonitorAwareV2 = -4,

        /// <summary>The name the contextual window managers use for <see cref="PerMonitorAware"/>.</summary>
        DpiAwarenessContextPerMonitorAware = PerMonitorAware
    }
}
