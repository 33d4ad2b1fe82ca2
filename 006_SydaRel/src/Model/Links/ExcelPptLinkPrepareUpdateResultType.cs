/*
 * Internal enum with eleven members. PreUpdateSuccess is zero, so an unset value equals it. The
 * values are implicit, so reordering the members renumbers them.
 */
namespace SydaRel.Model.Links
{
    internal enum ExcelPptLinkPrepareUpdateResultType
    {
        PreUpdateSuccess,
        PreUpdateFailed,
        FailedExcelWorkbookReadOnly,
        FailedExcelPreviewNotCreated,
        UpdateFailedDueToInvalidExcelData,
        PreUpdateCancelled,
        PreUpdateFailedChartSheetDetected,
        PreUpdateSuccessChartSheetDetected,
        PreUpdateFailedProtectedSheet,
        FailedExcelGetData,
        PreUpdateFailedWorkbookNotSaved
    }
}
