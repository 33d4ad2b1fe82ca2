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
        NotFound
    }
}
