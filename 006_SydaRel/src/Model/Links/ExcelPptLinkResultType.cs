/*
 * Public enum with fifteen result members and Undefined at zero. Some names match
 * ExcelPptLinkPrepareUpdateResultType but their numbers differ: FailedExcelWorkbookReadOnly is 4
 * here and 2 there. Convert between the two enums by name, never by cast.
 */
namespace SydaRel.Model.Links
{
    public enum ExcelPptLinkResultType
    {
        Undefined,
        UpdateSuccess,
        SelectSuccess,
        UpdateFailed,
        FailedExcelWorkbookReadOnly,
        FailedExcelPreviewNotCreated,
        UpdateFailedDueToInvalidExcelData,
        SelectFailed,
        SelectFailedProtectedSheet,
        UpdateCancelled,
        UpdateFailedChartSheetDetected,
        UpdateFailedProtectedSheet,
        UpdateSuccessChartSheetDetected,
        FailedExcelGetData,
        UpdateFailedExcelWorkbookNotSaved
    }
}
