namespace ZaltaVan.Model.Links
{
    /// <summary>
    /// Outcome of refreshing a chart link, so the caller can report the cause.
    /// </summary>
    public enum UpdateChartLinkerResultType
    {
        Success,
        NotFoundOrProtected,
        ProtectedSheet,
        Cancelled,
        WorkbookReadOnly,
        NotFoundAndChartSheetDetected,
        NotFound,
        /// <summary>
        /// The names the PowerPoint chart links' action manager reads: a protected sheet is its
        /// failure; a native link is left to PowerPoint's own update.
        /// </summary>
        Failed = ProtectedSheet,
        ReadOnly = WorkbookReadOnly,
        ChartSheet = NotFoundAndChartSheetDetected,
        NativeLinkUpdate = 7
    }
}
