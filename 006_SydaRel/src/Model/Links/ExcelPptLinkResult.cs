/*
 * Holds the outcome of selecting or updating one link: the result type, the linker, the slide
 * position and the shape name, all read-only after construction. IsSuccess, IsFailed and IsWarning
 * sort the result type into success, failure, cancellation and warning.
 */
using ZaltaVan.Model.Links;
using System;
using System.ComponentModel;

namespace SydaRel.Model.Links
{
    internal class ExcelPptLinkResult
    {
        /// <summary>
        /// Copies the linker and position from the action. A null action throws when its members
        /// are read.
        /// </summary>
        public ExcelPptLinkResult(ExcelPptLinkResultType excelPptLinkResultType, IExcelPptLinkerAction excelPptLinkerAction)
        : this(excelPptLinkResultType, excelPptLinkerAction.ExcelPptLinker, excelPptLinkerAction.SlideIndex, excelPptLinkerAction.SlideNumber, excelPptLinkerAction.ShapeName)
        {
        }

        /// <summary>
        /// Used when the linker to report differs from the action's own, such as one read back from
        /// a shape tag.
        /// </summary>
        public ExcelPptLinkResult(ExcelPptLinkResultType excelPptLinkResultType, ExcelPptLinker excelPptLinker, int slideIndex, int slideNumber, string shapeName)
        {
            Type = excelPptLinkResultType;
            ExcelPptLinker = excelPptLinker;
            SlideIndex = slideIndex;
            SlideNumber = slideNumber;
            ShapeName = shapeName;
        }

        public ExcelPptLinkResultType Type { get; }
        public ExcelPptLinker ExcelPptLinker { get; }
        public int SlideIndex { get; }
        public int SlideNumber { get; }
        public string ShapeName { get; }

        /// <summary>
        /// Three types count as success and the listed ones as not. Any enum value missing from
        /// both lists throws InvalidEnumArgumentException, so a new result type must be added here.
        /// </summary>
        public bool IsSuccess()
        {
            switch (Type)
            {
                case ExcelPptLinkResultType.UpdateSuccess:
                case ExcelPptLinkResultType.SelectSuccess:
                case ExcelPptLinkResultType.UpdateSuccessChartSheetDetected:
                    return true;
                case ExcelPptLinkResultType.UpdateFailed:
                case ExcelPptLinkResultType.FailedExcelWorkbookReadOnly:
                case ExcelPptLinkResultType.FailedExcelPreviewNotCreated:
                case ExcelPptLinkResultType.UpdateFailedDueToInvalidExcelData:
                case ExcelPptLinkResultType.SelectFailed:
                case ExcelPptLinkResultType.SelectFailedProtectedSheet:
                case ExcelPptLinkResultType.UpdateCancelled:
                case ExcelPptLinkResultType.UpdateFailedChartSheetDetected:
                case ExcelPptLinkResultType.UpdateFailedProtectedSheet:
                case ExcelPptLinkResultType.FailedExcelGetData:
                case ExcelPptLinkResultType.UpdateFailedExcelWorkbookNotSaved:
                    return false;
                default: throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// A cancellation is neither success nor failure. For example, UpdateCancelled gives false
        /// from both IsSuccess and IsFailed.
        /// </summary>
        public bool IsFailed()
        {
            return !IsSuccess() && Type !=ExcelPptLinkResultType.UpdateCancelled;
        }

        public bool IsWarning()
        {
            // Covers every failure, plus a success that detected a chart sheet. UpdateCancelled
            // and plain UpdateSuccess are not warnings.
            return IsFailed() || Type == ExcelPptLinkResultType.UpdateSuccessChartSheetDetected ;
        }
    }
}
