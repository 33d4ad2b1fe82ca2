using System;
using System.ComponentModel;
using ZaltaVan.Model.Links;

namespace SydaRel.Model.Links
{
    /// <summary>
    /// This class is used to store the result of preparing an ExcelPptLink update.
    /// </summary>
    internal class ExcelPptLinkPrepareUpdateResult
    {
        /// <summary>
        /// Initializes a new instance of the ExcelPptLinkPrepareUpdateResult class.
        /// </summary>
        /// <param name="excelPptLinkResultType">Defines the type of result.</param>
        /// <param name="excelPptLinkerAction">The ExcelPptLinkerAction that was updated.</param>
        public ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType excelPptLinkResultType, IExcelPptLinkerAction excelPptLinkerAction)
        {
            Type = excelPptLinkResultType;
            ExcelPptLinkerAction = excelPptLinkerAction;
        }

        /// <summary>
        /// Gets the type of result.
        /// </summary>
        public ExcelPptLinkPrepareUpdateResultType Type { get; }

        /// <summary>
        /// Gets or sets the ExcelPptLinkerAction that was updated.
        /// </summary>
        public IExcelPptLinkerAction ExcelPptLinkerAction { get; set; }

        /// <summary>
        /// Checks to see if the link update preparation was successful.
        /// </summary>
        /// <returns>True if the link update preparation was successful, false otherwise.</returns>
        public bool IsSuccess()
        {
            // Only plain success and success with a detected chart sheet count as success; a chart
            // sheet is reported to the user later but does not stop the update.
            switch (Type)
            {
                case ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess:
                case ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccessChartSheetDetected:
                    return true;                
                case ExcelPptLinkPrepareUpdateResultType.PreUpdateFailed:
                case ExcelPptLinkPrepareUpdateResultType.FailedExcelWorkbookReadOnly:
                case ExcelPptLinkPrepareUpdateResultType.FailedExcelPreviewNotCreated:
                case ExcelPptLinkPrepareUpdateResultType.UpdateFailedDueToInvalidExcelData:
                case ExcelPptLinkPrepareUpdateResultType.PreUpdateCancelled:
                case ExcelPptLinkPrepareUpdateResultType.PreUpdateFailedChartSheetDetected:
                case ExcelPptLinkPrepareUpdateResultType.PreUpdateFailedProtectedSheet:
                case ExcelPptLinkPrepareUpdateResultType.FailedExcelGetData:
                case ExcelPptLinkPrepareUpdateResultType.PreUpdateFailedWorkbookNotSaved:
                    return false;
                default:
                    // Unknown result types throw, so a new enum value must be classified here.
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
