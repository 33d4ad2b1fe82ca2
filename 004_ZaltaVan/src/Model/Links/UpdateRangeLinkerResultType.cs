/*
 * Range link update outcomes, with implicit values from 0 in declaration order: SelectTextSuccess
 * is 0, Failed is 4, Success is 18 and INVALID_ADDRESS is 37.
 */
namespace ZaltaVan.Model.Links
{
    public enum UpdateRangeLinkerResultType
    {
        /// <summary>
        /// Being 0, this is also default(UpdateRangeLinkerResultType), so an unassigned result
        /// reads as SelectTextSuccess.
        /// </summary>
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
        FailedCorruptedPictureFile,
        /// <summary>
        /// Success, UpdateSuccess, UpdatedSuccessfully and UpdateRangeSuccess are distinct values,
        /// so a check for one does not match the others.
        /// </summary>
        Success,
        Empty,
        Error,
        Warning,
        ErrorOccured,
        UpdatedSuccessfully,
        UpdateSuccess,
        UpdateFailed,
        UpdateFailedProtectedSheet,
        ExcelPreviewNotCreated,
        FailedExcelFileDoesNotExist,
        FailedPreview,
        FailedToGetData,
        FailedToOpenExcelWithCellAddress,
        FailedToOpenProtectedSheet,
        FailedToOpenWorkbookReadOnly,
        NAMED_RANGE_NOT_FOUND,
        PROTECTED_SHEET,
        UP_TO_DATE,
        INVALID_ADDRESS
    }
}
