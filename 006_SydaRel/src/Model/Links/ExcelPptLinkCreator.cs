/*
 * Links PowerPoint shapes and selected text to Excel charts and ranges, and stores the link state
 * in each shape's link tag as a serialized ExcelPptLinker. The public CreateLink reads that tag
 * and picks one of two paths. It either pastes a new linked OLE object that replaces the shape
 * (CreateLinkRange), or it matches the existing shape through the private CreateLink. That
 * matching tries a chart first (TryLinkExcelChart, then TryLinkExcelChartFallBack, then
 * DoLinkExcelChart) and falls back to range linking only when the shape is not a chart. Each step
 * reports an ExcelPptLinkResultType; on failure FailLinkExcel marks the linker broken and turns
 * the result into a user notification. AddTextLink separately asks the user for one Excel cell and
 * inserts its displayed text into the selected PowerPoint text.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Links;
using SydaRel.Model.COM;
using SydaRel.Model.ContextualShapes;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.Links
{
    /// <summary>
    /// Keeps only readonly injected collaborators and no per-call state, so each call works from
    /// the current PowerPoint window or selection and from whichever Excel application is running.
    /// </summary>
    internal class ExcelPptLinkCreator : IExcelPptLinkCreator
    {
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly INotificationManager _notificationManager;
        private readonly ISlideHelper _slideHelper;
        private readonly IOfficeUndoService _undoService;
        private readonly IOfficeColorManager _officeColorManager;
        /// <summary>
        /// These three dependencies are created only on the first read of Value, so a call that
        /// returns before using them never constructs them.
        /// </summary>
        private readonly Lazy<IContextualShapesManagerService> _contextualShapesManagerService;
        private readonly Lazy<IExcelPptLinkHelper> _excelPptLinkHelper;
        private readonly IExcelPptLinksActionService _excelPptLinksActionService;
        private readonly Lazy<IExcelPptLinkerFilter> _linkerFilter;

        public ExcelPptLinkCreator(
            IPptApplicationProvider pptApplicationProvider,
            INotificationManager notificationManager,
            ISlideHelper slideHelper,
            IOfficeUndoService undoService,
            IOfficeColorManager officeColorManager,
            Lazy<IContextualShapesManagerService> contextualShapesManagerService,
            Lazy<IExcelPptLinkHelper> excelPptLinkHelper,
            IExcelPptLinksActionService excelPptLinksActionService,
            Lazy<IExcelPptLinkerFilter> linkerFilter)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _notificationManager = notificationManager;
            _slideHelper = slideHelper;
            _undoService = undoService;
            _officeColorManager = officeColorManager;
            _contextualShapesManagerService = contextualShapesManagerService;
            _excelPptLinkHelper = excelPptLinkHelper;
            _excelPptLinksActionService = excelPptLinksActionService;
            _linkerFilter = linkerFilter;
        }

        /// <summary>
        /// Requires the shape to already carry the link tag, for example one written by
        /// AttachLinkerToShape; if the tag cannot be read, the exception reaches the general catch
        /// and is only logged. A failed link attempt comes back as a result value and not as an
        /// exception, so the link status is still recorded in the presentation, with the linker
        /// already marked broken by FailLinkExcel.
        /// </summary>
        public void CreateLink(PptShape shape, bool shouldFitInShape)
        {
            try
            {
                ExcelPptLinker excelPptLinker = shape.Tags["POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"].Deserialize<ExcelPptLinker>();

                // Creation of the shape with an activated Excel link or a OLE embed excel object
                var wrappedPptShape = ExcelPptLinkShape.Create(shape);
                // An empty source name together with a link range on the wrapped shape sends the
                // call to the paste path; any other state links the existing shape in place.
                if (string.IsNullOrEmpty(excelPptLinker.SourceFullName) && wrappedPptShape.HasLinkRange())
                {
                    // The progress window appears only on the paste path, but the Close call at
                    // the end of the method runs on every path, including after either catch.
                    ProgressManager.Show(Translations.CREATING_LINK, null);
                    CreateLinkRange(shape, shouldFitInShape, excelPptLinker);
                }
                else
                {
                    CreateLink(shape, excelPptLinker);
                }

                _excelPptLinkHelper.Value.AddLinkStatusInPresentation(_pptApplicationProvider.PptApplication.ActivePresentation, excelPptLinker);
            }
            catch (ContentInsertionException)
            {
                _notificationManager.AddNotification(
                    new Notification(
                        Translations.NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_THE_LINK_MAKE_SURE_EXCEL_IS_STILL_OPEN_AND_NOT_IN_PROTECTED_VIEW_MODE,
                        Translations.NOTIFICATION_TITLE_POWER_USER_COULDN_T_CREATE_THE_LINK_MAKE_SURE_EXCEL_IS_STILL_OPEN_AND_NOT_IN_PROTECTED_VIEW_MODE,
                        NotificationType.Error,
                        seconds: 7),
                    true);
            }
            catch (Exception e)
            {
                LogHelper.Warning("An error occurred while creating the Excel link");
                LogHelper.Error(e);
            }

            ProgressManager.Close(null);
        }

        /// <summary>
        /// Works in this order: check for a text selection, ask Excel for one cell, register the
        /// range link, and only after that succeeds write the cell text into the slide and record
        /// the link. Each early return leaves the slide unchanged.
        /// </summary>
        public void AddTextLink()
        {
            if (_slideHelper.HasTextSelection(true) == false)
            {
                return;
            }

            // The PowerPoint text range is captured before Excel is activated and the input box is
            // shown, so the text that gets updated is the one selected when the command started.
            var textSelection = _pptApplicationProvider.PptApplication.ActiveWindow.Selection.TextRange;

            var app = OfficeApplicationHandlerFactory.GetFirstExcelApplication();
            // If there is no Excel instance, or one with no open workbooks, the command ends with
            // an error notification before the input box is shown.
            if (app == null || app.WorkbooksCount == 0)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_NO_EDITABLE_WORKBOOK_WAS_FOUND_IF_EXCEL_IS_OPEN_MAKE_SURE_IT_S_NOT_IN_PROTECTED_VIEW_MODE,
                                                                        Translations.NOTIFICATION_TITLE_NO_EDITABLE_WORKBOOK_WAS_FOUND_IF_EXCEL_IS_OPEN_MAKE_SURE_IT_S_NOT_IN_PROTECTED_VIEW_MODE,
                                                                        NotificationType.Error, seconds: 7), true);
                return;
            }

            PuWorkbookManager.Activate(app.ActiveWorkbook);

            var selectedRange = app.InputBoxRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_CELL_THAT_CONTAINS_THE_VALUE_TO_LINK_IN_YOUR_POWERPOINT_TEXT,
                Translations.SELECT_RANGE_TITLE_SELECT_THE_CELL_THAT_CONTAINS_THE_VALUE_TO_LINK_IN_YOUR_POWERPOINT_TEXT);
            // A null range from the input box ends the command without any notification.
            if (selectedRange == null)
            {
                return;
            }

            // Only a single cell is accepted; a selection such as A1:B2 has 2 rows and 2 columns
            // and is rejected with a notification.
            if (selectedRange.Rows.Count != 1 || selectedRange.Columns.Count != 1)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PLEASE_SELECT_A_SINGLE_CELL_IN_EXCEL,
                                                                        Translations.NOTIFICATION_TITLE_PLEASE_SELECT_A_SINGLE_CELL_IN_EXCEL,
                                                                        NotificationType.Error, seconds: 7), true);
                return;
            }

            // Walks up from the range to its worksheet and then its workbook; if either cast
            // fails, the method returns without telling the user.
            var excelSheet = selectedRange.Parent as Excel.Worksheet;
            var excelWorkbook = excelSheet?.Parent as Excel.Workbook;
            if (excelWorkbook == null) return;

            string linkFullName = excelWorkbook.FullName;
            // The first key uses the cell address in R1C1 form, for example
            // "Book.xlsx!Sheet1!R2C3" for cell C2.
            ExcelPptLinker excelPptLinker = _slideHelper.CreateExcelPptLinker(
                ExcelPptLinkType.Text, $"{linkFullName}!{excelSheet.Name}!{selectedRange.get_Address(ReferenceStyle: Excel.XlReferenceStyle.xlR1C1)}", false);

            // Read-only failures get their own message; every other non-success result gets the
            // no-Excel-source message.
            ZaltaVan.Model.Links.ExcelPptLinkResultType excelPptLinkResult = PuWorkbookManager.TryLinkExcelRange(excelPptLinker);
            if (excelPptLinkResult != ZaltaVan.Model.Links.ExcelPptLinkResultType.Success)
            {
                if (excelPptLinkResult == ZaltaVan.Model.Links.ExcelPptLinkResultType.ReadOnlyError)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_WORKBOOK_IS_IN_READ_ONLY_PLEASE_ENABLE_EDITING_BEFORE_CREATING_A_LINK,
                                                                        Translations.NOTIFICATION_TITLE_THE_WORKBOOK_IS_IN_READ_ONLY_PLEASE_ENABLE_EDITING_BEFORE_CREATING_A_LINK,
                                                                        NotificationType.Error, seconds: 7), true);
                }
                else
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT,
                                                                            Translations.NOTIFICATION_TITLE_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT,
                                                                            NotificationType.Error, seconds: 7), true);
                }

                return;
            }

            // Usage is counted only after the range link succeeds.
            FeatureUsageHelper.Update("PPT.LINK.TEXT.CREATE", 1);

            // After a successful link, the key's address part is replaced by the linker Id, giving
            // "Book.xlsx!Sheet1!<Id>".
            excelPptLinker.SourceFullName = $"{linkFullName}!{excelSheet.Name}!{excelPptLinker.Id}";
            // The A1 form of the address is used to look the cell up again, and Text returns the
            // value as Excel displays it, with its number formatting.
            string cellAddress = selectedRange.get_Address(ReferenceStyle: Excel.XlReferenceStyle.xlA1);
            var dataToInsert = (string)app.ActiveWorkbook.GetWorksheet(excelSheet.Name).Range[cellAddress].Text;

            // The font color of the reference range is passed on so the inserted text keeps the
            // look of the text around it.
            var referenceTextRange = GetReferenceTextRange(textSelection);
            _slideHelper.DoUpdateTextLink(textSelection, dataToInsert, linkFullName, cellAddress, excelPptLinker, PuColor.CreateFromWin32(referenceTextRange.Font.Color.RGB, referenceTextRange.Font.Color.Brightness, referenceTextRange.Font.Color.TintAndShade));

            _excelPptLinkHelper.Value.AddLinkStatusInPresentation(_pptApplicationProvider.PptApplication.ActivePresentation, excelPptLinker);

            PptShape shape = null;
            // The underline is switched on only when the selected text belongs to a shape that can
            // be resolved; otherwise the link exists without the underline.
            if (textSelection.TryGetParentShape(_undoService, _officeColorManager, ref shape))
            {
                _excelPptLinkHelper.Value.DoToggleTextLinksUnderline(shape, new List<ExcelPptLinker>(1) { excelPptLinker }, true);
            }
            // Brings the presentation back to the front after the user worked in Excel.
            PuPresentationManager.Activate(_pptApplicationProvider.PptApplication.ActivePresentation);
        }

        /// <summary>
        /// Builds a new linker for the shape and writes it into the link tag. When the shape has no
        /// link format, the key is empty, which later lets the public CreateLink take the paste
        /// path if the shape has a link range. The length limit is checked on the key here, and
        /// TryLinkExcelChart and the fallback read that flag later. Charts get the Chart link type
        /// and every other shape gets Range.
        /// </summary>
        public ExcelPptLinker AttachLinkerToShape(PptShape shape, bool hasLinkFormat)
        {
            string linkKey = hasLinkFormat ? shape.LinkFormat.SourceFullName : string.Empty;
            bool maxLengthReached = ExcelPptLinkHelper.IsSourceFullNameMaxLengthReached(linkKey);
            ExcelPptLinkType linkType = shape.IsChart() ? ExcelPptLinkType.Chart : ExcelPptLinkType.Range;
            var excelPptLinker = _slideHelper.CreateExcelPptLinker(linkType, linkKey, maxLengthReached);
            shape.Tags.Add("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", excelPptLinker.Serialize());
            return excelPptLinker;
        }

        /// <summary>
        /// If the selection is not inside a shape's text frame, the selection itself is returned.
        /// Otherwise the loop finds the run whose start equals the selection start. A match at
        /// index 0 returns all the runs of the shape's text; a match at a later index returns the
        /// selection; with no match, the selection is returned.
        /// </summary>
        private static PowerPoint.TextRange GetReferenceTextRange(PowerPoint.TextRange textRange)
        {
            // Get the shape related to the TextRange to see if the TextRange is the shape full text (if yes, it will use it as reference to apply it after linking to format the linked text style)
            if ((textRange.Parent as PowerPoint.TextFrame)?.Parent is PowerPoint.Shape powerPointShape)
            {
                for (int index = 0; index <= powerPointShape.TextFrame.TextRange.Runs().Count; index++)
                {
                    if (powerPointShape.TextFrame.TextRange.Runs(index).Start == textRange.Start)
                    {
                        return (index == 0) ? powerPointShape.TextFrame.TextRange.Runs() : textRange;
                    }
                }
            }

            return textRange;
        }

        /// <summary>
        /// Pastes the clipboard onto the active slide as a linked OLE object, then swaps it in for
        /// the original shape and links it. The original shape is deleted before linking is tried,
        /// so if linking fails, the pasted shape stays on the slide with a broken-link tag.
        /// </summary>
        private void CreateLinkRange(PptShape shape, bool shouldFitInShape, ExcelPptLinker excelPptLinker)
        {
            LogHelper.Debug($"Link the shape to a range from '{excelPptLinker.SourceFullName}' workbook");

            var slide = _pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide;

            // Pastes a special linked excel format
            PowerPoint.Shape asposePptShape;
            try
            {
                // The PasteSpecial arguments ask for OLE-object data, no icon display, and the
                // Link flag set to true; index [1] takes the first shape of the pasted range.
                asposePptShape = slide.Shapes.PasteSpecial(
                        PowerPoint.PpPasteDataType.ppPasteOLEObject,
                        Office.MsoTriState.msoFalse,
                        string.Empty,
                        0, string.Empty,
                        Office.MsoTriState.msoTrue)
                    [1]; // should pick the first pasted formated shape
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                LogHelper.Error(ex);
                // The COM failure is wrapped so that the public CreateLink can tell a failed paste
                // apart from other errors and show a notification for it.
                throw new ContentInsertionException(ex);
            }

            // Associate the link to the shape
            var ppShape = new PptShape(asposePptShape, _undoService, _officeColorManager);
            // Starts as AppNull so that the branch where the pasted object is discarded still
            // reaches the early return below.
            ZaltaVan.Model.Links.ExcelPptLinkResultType excelPptLinkResult = ZaltaVan.Model.Links.ExcelPptLinkResultType.AppNull;
            // If the paste produced no linked object, the pasted shape is removed and the original
            // shape is kept unchanged.
            if (ExcelPptLinkShape.Create(ppShape).HasLinkFormat())
            {
                // The aspect-ratio lock is copied from the original, and the position is copied
                // only when shouldFitInShape is true; all of this happens before the original is
                // deleted, because it is read from that shape.
                ppShape.LockAspectRatio = shape.LockAspectRatio;
                if (shouldFitInShape)
                {
                    ppShape.MoveToShapePosition(shape);
                }
                shape.Delete();
                // The source name now comes from Excel's own link on the pasted object, replacing
                // the empty value that sent the call down this path.
                excelPptLinker.SourceFullName = asposePptShape.LinkFormat.SourceFullName;

                // The tag is written once here with the new source name, and the private
                // CreateLink writes it again through the PptShape wrapper with the final link
                // state.
                asposePptShape.Tags.Add("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", excelPptLinker.Serialize());
                asposePptShape.Select();

                excelPptLinkResult = CreateLink(ppShape, excelPptLinker);
            }
            else
            {
                asposePptShape.Delete();
            }

            // On any failure, FailLinkExcel has already notified the user, so the range refresh
            // and the selection are skipped.
            if (excelPptLinkResult != ZaltaVan.Model.Links.ExcelPptLinkResultType.Success)
            {
                return;
            }

            // The slide's index and number are passed along with the shape so that the
            // single-range update can find the shape on its slide.
            var linkAction = _excelPptLinkHelper.Value.GetExcelPptLinkerAction(ppShape, excelPptLinker, slide.SlideIndex, slide.SlideNumber);
            _excelPptLinksActionService.UpdateSinglePptLinkRange(linkAction, _linkerFilter.Value);

            linkAction.Shape.Select(true);

            LogHelper.Debug("Shape linked to Excel range with success.");
        }

        /// <summary>
        /// Marks the linker as not linked and broken, and stores it back in the shape's link tag
        /// before notifying the user. Result values without a case here, such as Success, change
        /// the tag but show no notification. The method is static and receives the notification
        /// manager as a parameter.
        /// </summary>
        private static void FailLinkExcel(PptShape shape, ExcelPptLinker excelPptLinker, ZaltaVan.Model.Links.ExcelPptLinkResultType excelPptLinkResult, INotificationManager notificationManager)
        {
            excelPptLinker.IsLinked = false;
            excelPptLinker.IsBrokenLink = true;

            shape.Tags.Add("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", excelPptLinker.Serialize());

            switch (excelPptLinkResult)
            {
                case ZaltaVan.Model.Links.ExcelPptLinkResultType.ReadOnlyError:
                    notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_THE_LINK_MAKE_SURE_EXCEL_IS_STILL_OPEN_AND_NOT_IN_PROTECTED_VIEW_MODE,
                                                                            Translations.NOTIFICATION_TITLE_POWER_USER_COULDN_T_CREATE_THE_LINK_MAKE_SURE_EXCEL_IS_STILL_OPEN_AND_NOT_IN_PROTECTED_VIEW_MODE,
                                                                            NotificationType.Error, seconds: 7), true);
                    break;

                // AppNull reaches this point when the range link fails with it, or when
                // TryLinkExcel caught an exception.
                case ZaltaVan.Model.Links.ExcelPptLinkResultType.AppNull:
                    notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT,
                                                                            Translations.NOTIFICATION_TITLE_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT,
                                                                            NotificationType.Error, seconds: 7), true);
                    break;

                case ZaltaVan.Model.Links.ExcelPptLinkResultType.ShapeNotFoundError:
                    notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_MATCHING_EXCEL_CHART_WAS_FOUND_IN_THE_SELECTION,
                                                                            Translations.NOTIFICATION_TITLE_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_MATCHING_EXCEL_CHART_WAS_FOUND_IN_THE_SELECTION,
                                                                            NotificationType.Error, seconds: 7), true);
                    break;

                case ZaltaVan.Model.Links.ExcelPptLinkResultType.MaxLinkLengthReached:
                    notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_POWER_USER_CANNOT_CREATE_THE_LINK_BECAUSE_THE_PATH_TO_THE_EXCEL_FILE_IS_LONGER_THAT_THE_SUPPORTED_LIMIT_PLEASE_SHORTEN_THE_PATH_AND_TRY_AGAIN,
                                                                            Translations.NOTIFICATION_TITLE_POWER_USER_CANNOT_CREATE_THE_LINK_BECAUSE_THE_PATH_TO_THE_EXCEL_FILE_IS_LONGER_THAT_THE_SUPPORTED_LIMIT_PLEASE_SHORTEN_THE_PATH_AND_TRY_AGAIN,
                                                                            NotificationType.Error, seconds: 7), true);
                    break;

                case ZaltaVan.Model.Links.ExcelPptLinkResultType.StandaloneChartLinkingNotSupportedError:
                    notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_ONLY_CHARTS_EMBEDDED_WITHIN_WORKSHEETS_ARE_SUPPORTED_THE_OPERATION_FAILED_BECAUSE_THE_SOURCE_SHEET_IS_A_STANDALONE_CHART,
                                                                            Translations.NOTIFICATION_TITLE_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_ONLY_CHARTS_EMBEDDED_WITHIN_WORKSHEETS_ARE_SUPPORTED_THE_OPERATION_FAILED_BECAUSE_THE_SOURCE_SHEET_IS_A_STANDALONE_CHART,
                                                                            NotificationType.Error, seconds: 7), true);
                    break;
            }
        }

        /// <summary>
        /// On success only IsLinked is set here and IsBrokenLink is left untouched; the updated
        /// linker is serialized into the tag, and the contextual shape tied to the manage-link tag
        /// is shown for the shape.
        /// </summary>
        private ZaltaVan.Model.Links.ExcelPptLinkResultType CreateLink(PptShape shape, ExcelPptLinker excelPptLinker)
        {
            ZaltaVan.Model.Links.ExcelPptLinkResultType excelPptLinkResult = TryLinkExcel(shape, excelPptLinker);
            if (excelPptLinkResult != ZaltaVan.Model.Links.ExcelPptLinkResultType.Success)
            {
                FailLinkExcel(shape, excelPptLinker, excelPptLinkResult, _notificationManager);
                return excelPptLinkResult;
            }

            excelPptLinker.IsLinked = true;

            shape.Tags.Add("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", excelPptLinker.Serialize());

            _contextualShapesManagerService.Value.TryShowContextualTagShape("POWER_USER_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME", shape.InteropShape);
            return excelPptLinkResult;
        }

        /// <summary>
        /// Chart linking is tried first. For charts, TryLinkExcelChart and its fallback never
        /// return AppNull, so range linking runs only for shapes that are not charts. The attribute
        /// lets the catch block receive corrupted-state exceptions such as access violations, which
        /// the .NET Framework otherwise does not pass to catch blocks; those exceptions, and any
        /// other exception, become AppNull.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        private static ZaltaVan.Model.Links.ExcelPptLinkResultType TryLinkExcel(PptShape shape, ExcelPptLinker excelPptLinker)
        {
            try
            {
                ZaltaVan.Model.Links.ExcelPptLinkResultType result = TryLinkExcelChart(shape, excelPptLinker);
                if (result == ZaltaVan.Model.Links.ExcelPptLinkResultType.Success)
                {
                    FeatureUsageHelper.Update("PPT.LINK.CHART.CREATE", 1);
                    return result;
                }

                if (result != ZaltaVan.Model.Links.ExcelPptLinkResultType.AppNull)
                {
                    return result;
                }

                result = PuWorkbookManager.TryLinkExcelRange(excelPptLinker);
                if (result == ZaltaVan.Model.Links.ExcelPptLinkResultType.Success)
                {
                    FeatureUsageHelper.Update("PPT.LINK.RANGE.CREATE", 1);
                    // Range links are set to manual update, so PowerPoint does not refresh the
                    // object by itself and updates go through this program's own update actions.
                    shape.LinkFormat.AutoUpdate = PowerPoint.PpUpdateOption.ppUpdateOptionManual;
                    return ZaltaVan.Model.Links.ExcelPptLinkResultType.Success;
                }

                return result;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return ZaltaVan.Model.Links.ExcelPptLinkResultType.AppNull;
            }
        }

        /// <summary>
        /// First matches the PowerPoint chart against the chart shapes on every worksheet of the
        /// chart's own data workbook. A match needs the same chart type, the same title when both
        /// charts have one, and equal series-formula fingerprints; the first match wins. A missing
        /// fingerprint, no match, or an exception sends the call to TryLinkExcelChartFallBack.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        private static ZaltaVan.Model.Links.ExcelPptLinkResultType TryLinkExcelChart(PptShape shape, ExcelPptLinker excelPptLinker)
        {
            LogHelper.Debug($"TryLinkExcelChart: shape '{shape.Name}', excelPptLinker '{excelPptLinker.SourceFullName}'");

            if (!shape.IsChart())
            {
                LogHelper.Debug($"TryLinkExcelChart: Shape '{shape.Name}' is not a chart");
                return ZaltaVan.Model.Links.ExcelPptLinkResultType.AppNull;
            }
            if (excelPptLinker.SourceFullNameMaxLengthReached)
            {
                return ZaltaVan.Model.Links.ExcelPptLinkResultType.MaxLinkLengthReached;
            }

            // Try to find a match with an opened workbook
            try
            {
                string serieFormula = GetPptFormulaHash(shape.Chart);
                Excel.Workbook excelWorkbook;
                // An empty fingerprint, which comes from a chart with no series or a failed read,
                // cannot be compared, so the selected-chart fallback is used instead.
                if (string.IsNullOrEmpty(serieFormula) || (excelWorkbook = shape.Chart.ChartData.Workbook as Excel.Workbook) == null)
                {
                    LogHelper.Debug($"TryLinkExcelChart: Cannot link Excel chart using the classic method. Ppt formulas: '{serieFormula}' is empty or chart data is not a workbook.");
                    return TryLinkExcelChartFallBack(shape, excelPptLinker);
                }

                foreach (var item in excelWorkbook.Sheets)
                {
                    // Chart sheets cannot hold embedded chart shapes in this loop, so they are
                    // skipped.
                    if (item is not Excel.Worksheet excelSheet)
                    {
                        LogHelper.Debug("TryLinkExcelChart: Cannot link Excel chart - Sheet is a Chart sheet");
                        continue;
                    }

                    foreach (Excel.Shape excelShapeObj in excelSheet.Shapes)
                    {
                        if (excelShapeObj.IsChart() == false || excelShapeObj.Chart.Type != shape.Chart.Type)
                        {
                            continue;
                        }

                        // A title mismatch rejects a candidate only when both charts have titles;
                        // a chart with a title can still match one without a title.
                        if (excelShapeObj.Chart.HasTitle && shape.Chart.HasTitle && excelShapeObj.Chart.ChartTitle.Caption != shape.Chart.ChartTitle.Caption)
                        {
                            continue;
                        }

                        string excelFormula = excelShapeObj.Chart.GetExcelFormulaHash();
                        if (serieFormula != excelFormula)
                        {
                            continue;
                        }

                        // Read-only is checked only after a match is found, so the user hears
                        // about it only for a workbook that actually holds the chart.
                        if (excelWorkbook.ReadOnly)
                        {
                            return ZaltaVan.Model.Links.ExcelPptLinkResultType.ReadOnlyError;
                        }

                        return DoLinkExcelChart(excelPptLinker, excelShapeObj, excelSheet.Name);
                    }
                }

                LogHelper.Debug("TryLinkExcelChart: Cannot link Excel chart using the classic method.");
                return TryLinkExcelChartFallBack(shape, excelPptLinker);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                // This second call to the fallback is outside the try, so an exception thrown here
                // goes up to TryLinkExcel, which returns AppNull.
                return TryLinkExcelChartFallBack(shape, excelPptLinker);
            }
        }

        /// <summary>
        /// Relies on the user having selected the chart in Excel. It looks for an open workbook
        /// whose FullName exactly equals the linker's SourceFullName, takes that workbook's active
        /// chart and active worksheet, and finds the matching shape on that sheet. When no Excel
        /// application is found, the result is ShapeNotFoundError even if the path length limit was
        /// reached, because that check comes second.
        /// </summary>
        private static ZaltaVan.Model.Links.ExcelPptLinkResultType TryLinkExcelChartFallBack(PptShape shape, ExcelPptLinker excelPptLinker)
        {
            LogHelper.Debug($"TryLinkExcelChartFallBack: shape '{shape.Name}', excelPptLinker '{excelPptLinker.SourceFullName}'");

            var app = OfficeApplicationHandlerFactory.GetActiveExcelApplication();
            if (app == null)
            {
                return ZaltaVan.Model.Links.ExcelPptLinkResultType.ShapeNotFoundError;
            }

            if (excelPptLinker.SourceFullNameMaxLengthReached)
            {
                return ZaltaVan.Model.Links.ExcelPptLinkResultType.MaxLinkLengthReached;
            }

            foreach (var workbook in app.Workbooks)
            {
                if (workbook.FullName != excelPptLinker.SourceFullName)
                {
                    LogHelper.Debug($"TryLinkExcelChartFallBack: not the workbook containing the chart: '{workbook.FullName}' != '{excelPptLinker.SourceFullName}'");
                    continue;
                }

                LogHelper.Debug($"TryLinkExcelChartFallBack: workbook containing the chart: '{workbook.FullName}'");
                var activeChart = workbook.ActiveChart;
                if (activeChart == null)
                {
                    LogHelper.Debug("TryLinkExcelChartFallBack: there is no selected chart in the Excel file");
                    return ZaltaVan.Model.Links.ExcelPptLinkResultType.ShapeNotFoundError;
                }

                Excel.Worksheet excelSheet;
                try
                {
                    // The assignment throws InvalidCastException when the active sheet is not a
                    // worksheet, for example a chart sheet; that case gets its own result.
                    excelSheet = workbook.ActiveSheet;
                }
                catch (InvalidCastException)
                {
                    LogHelper.Debug("TryLinkExcelChartFallBack: Cannot link Excel chart - Sheet is a Chart sheet");
                    return ZaltaVan.Model.Links.ExcelPptLinkResultType.StandaloneChartLinkingNotSupportedError;
                }

                Excel.Shape excelShapeObj = GetShapeFromActiveChart(shape, excelSheet, workbook.ActiveChart);

                if (excelShapeObj == null)
                {
                    LogHelper.Debug("TryLinkExcelChartFallBack: Shape not found from the selected chart");
                    return ZaltaVan.Model.Links.ExcelPptLinkResultType.ShapeNotFoundError;
                }

                // This title test is stricter than the one in the first method: both charts must
                // be untitled, or both titled with equal captions. A failure moves on to the next
                // workbook, and the method usually ends with ShapeNotFoundError.
                if ((!activeChart.HasTitle && !shape.Chart.HasTitle) ||
                    (activeChart.HasTitle && shape.Chart.HasTitle && activeChart.ChartTitle.Caption == shape.Chart.ChartTitle.Caption))
                {
                    if (workbook.ReadOnly)
                    {
                        return ZaltaVan.Model.Links.ExcelPptLinkResultType.ReadOnlyError;
                    }

                    return DoLinkExcelChart(excelPptLinker, excelShapeObj, excelSheet.Name);
                }
            }

            return ZaltaVan.Model.Links.ExcelPptLinkResultType.ShapeNotFoundError;
        }

        /// <summary>
        /// Fills the linker with the Excel shape's ID and worksheet name, and uses the Excel
        /// shape's AlternativeText as a shared tag. If that text already holds a linker, its Id is
        /// reused, so every PowerPoint shape linked to this chart shares one Id. The text is
        /// rewritten unless the existing linker has ShapeId 0; for example, an existing tag with
        /// ShapeId 0 gives up its Id but keeps its text. The method always returns Success.
        /// </summary>
        private static ZaltaVan.Model.Links.ExcelPptLinkResultType DoLinkExcelChart(ExcelPptLinker excelPptLinker, Excel.Shape shapeExcel, string worksheetName)
        {
            LogHelper.Debug($"DoLinkExcelChart: excelPptLinker '{excelPptLinker.SourceFullName}', shapeExcel '{shapeExcel.Name}', worksheetName '{worksheetName}'");

            excelPptLinker.IsLinked = true;
            excelPptLinker.ShapeId = shapeExcel.ID;
            excelPptLinker.WorksheetName = worksheetName;

            var excelShapeTag = shapeExcel.AlternativeText.Deserialize<ExcelPptLinker>();
            var willBeOverwritten = true;
            if (excelShapeTag != null)
            {
                excelPptLinker.Id = excelShapeTag.Id; // Reuse the id of the currently linked chart

                willBeOverwritten = excelShapeTag.ShapeId != 0;
            }
            if (willBeOverwritten)
            {
                shapeExcel.AlternativeText = excelPptLinker.Serialize();
            }

            LogHelper.Debug("DoLinkExcelChart: CreationSuccess");
            return ZaltaVan.Model.Links.ExcelPptLinkResultType.Success;
        }

        /// <summary>
        /// Returns the first chart shape on the sheet whose type and series fingerprint equal the
        /// active chart's. The title test applies only when both charts have titles.
        /// </summary>
        private static Excel.Shape GetShapeFromActiveChart(PptShape shape, Excel.Worksheet worksheet, Excel.Chart activeChart)
        {
            foreach (Excel.Shape excelShapeObj in worksheet.Shapes)
            {
                if (excelShapeObj.IsChart() == false)
                {
                    continue;
                }

                // The first half of this test compares the PowerPoint chart type with the active
                // chart type and is the same for every shape, so a mismatch there skips all shapes
                // and the method returns null.
                if (activeChart.Type != shape.Chart.Type || excelShapeObj.Chart.Type != activeChart.Type)
                {
                    continue;
                }

                // The caption compared here is the PowerPoint chart's title, not the active Excel
                // chart's.
                if (excelShapeObj.Chart.HasTitle && shape.Chart.HasTitle && excelShapeObj.Chart.ChartTitle.Caption != shape.Chart.ChartTitle.Caption)
                {
                    continue;
                }

                // The active chart's fingerprint is the same for every shape but is worked out
                // again on each pass.
                var serieFormulaFromExcel = excelShapeObj.Chart.GetExcelFormulaHash();
                var serieFormulaFromExcelObject = activeChart.GetExcelFormulaHash();

                if (serieFormulaFromExcel != serieFormulaFromExcelObject)
                {
                    continue;
                }

                return excelShapeObj;
            }
            return null;
        }

        /// <summary>
        /// Builds a fingerprint by joining the formula of each series, in order, from 1 to Count,
        /// since the COM collection is 1-based; for example, series formulas F1 and F2 give "F1F2",
        /// and a chart with no series gives an empty string. An access violation returns an empty
        /// string, which makes the caller use the fallback. Any other exception returns the
        /// formulas joined so far, which may be a non-empty partial fingerprint that is then
        /// compared as is.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        private static string GetPptFormulaHash(PptChart chart)
        {
            string result = string.Empty;
            try
            {
                var seriesCollection = (PowerPoint.SeriesCollection)chart.SeriesCollection();
                for (int index = 1; index <= seriesCollection.Count; index++)
                {
                    result += seriesCollection.Item(index).Formula;
                }

                return result;
            }
            catch (AccessViolationException e)
            {
                LogHelper.Warning("Access violation exception when retrieving the series formulas");
                LogHelper.Error(e);
                return string.Empty;
            }
            catch (Exception e)
            {
                LogHelper.Warning("Exception when retrieving the series formulas");
                LogHelper.Error(e);
                return result;
            }
        }
    }
}
