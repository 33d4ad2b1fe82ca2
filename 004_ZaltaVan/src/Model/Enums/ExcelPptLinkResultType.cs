/*
 * Outcomes of creating an Excel-to-PowerPoint link; CreationSuccess is zero, so default means
 * success.
 */
namespace ZaltaVan.Model.Enums
{
    public enum ExcelPptLinkResultType
    {
        CreationSuccess = 0,
        CreationDefaultFail, // 0x1
        CreationFailWorkbookReadOnly, // 0x2
        ChartCreationBackupFail, // 0x3
        ChartSheetCreationFail, // 0x4
        ChartCreationFailSourceFullNameMaxLengthReached // 0x5
    }
}
