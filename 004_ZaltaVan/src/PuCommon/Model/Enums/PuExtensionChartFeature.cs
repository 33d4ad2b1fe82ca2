namespace PuCommon.Model.Enums
{
    /// <summary>
    /// A feature an extension chart of the library carries (stored with the chart, read back when it is selected).
    /// </summary>
    public enum PuExtensionChartFeature
    {
        Gantt,
    }
}
