namespace ZaltaVan.Model.Links
{
    /// <summary>
    /// Success values tell selection from update and text from range; ExcelPreviewToBeCreated is a
    /// pending state, not a failure.
    /// </summary>
    public enum UpdateRangeLinkerResultType
    {
        SelectTextSuccess,
        SelectRangeSuccess,
        UpdateRangeSuccess,
        UpdateTextSuccess,
        Failed,
        FailedExcelWorkbookReadOnly,
        ExcelPreviewToBeCreated,
        FailedExcelPreviewNotCreated,
        FailedProtectedSheet,
        FailedExcelGetData,
        ImageFastUpdate,
        ImageFastUpdateButInvalidWileCreation,
        ImagePressToRetrySkipped,
        FailedCopyImageNull,
        SkippedNonImageShapeLinked,
        FailedExcelWorkbookNull,
        FailedExcelImageNull,
        FailedCorruptedPictureFile
    }
}
