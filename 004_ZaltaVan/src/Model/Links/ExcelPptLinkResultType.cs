namespace ZaltaVan.Model.Links
{
    /// <summary>
    /// Type of the native link creation result.
    /// </summary>
    public enum ExcelPptLinkResultType
    {
        /// <summary>
        /// Link has been successfully added.
        /// </summary>
        CreationSuccess,
        /// <summary>
        /// Link creation command failed.
        /// </summary>
        CreationDefaultFail,
        /// <summary>
        /// Link creation command failed because Excel Workbook is in read-only mode.
        /// </summary>
        CreationFailWorkbookReadOnly,
        /// <summary>
        /// Chart link creation failed when editing the backup chart.
        /// </summary>
        ChartCreationBackupFail,
        /// <summary>
        /// Chart link creation failed when getting the chart as workbook sheet.
        /// </summary>
        ChartSheetCreationFail,
        /// <summary>
        /// Chart link creation failed because source full name exceeds the maximum length.
        /// </summary>
        ChartCreationFailSourceFullNameMaxLengthReached,
        /// <summary>
        /// The names the PowerPoint link creator gives the same results, and the failures it adds
        /// (no Excel application, no shape to link, a chart alone on its sheet).
        /// </summary>
        Success = CreationSuccess,
        ReadOnlyError = CreationFailWorkbookReadOnly,
        MaxLinkLengthReached = ChartCreationFailSourceFullNameMaxLengthReached,
        AppNull = 6,
        ShapeNotFoundError,
        StandaloneChartLinkingNotSupportedError
    }
}
