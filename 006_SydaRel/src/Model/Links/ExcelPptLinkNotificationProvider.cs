/*
 * Builds the notification shown to the user for a link model's current status.
 * GetStatusNotification switches on the model's Status and picks the matching translated text and
 * title. Where the message needs them, it fills in the slide number, shape name or source file
 * path. For most failure statuses, CreateErrorMessage appends the link id below the message. Every
 * notification created here has the Error type; statuses that need no message give null, and any
 * unlisted status throws.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Model.Links
{
    /// <summary>Class providing notifications for ExcelPptLinker.</summary>
    internal static class ExcelPptLinkNotificationProvider
    {

        /// <summary>
        /// Joins the general message, one empty line and the formatted link id line, since two
        /// NewLines end the message line and leave a blank one. For example "Update failed" with
        /// LinkId 7 becomes "Update failed", an empty line, then LINK_ID_COLON_X formatted with 7.
        /// </summary>
        private static string CreateErrorMessage(string generalMessage, ExcelPptLinkerModel linkerModel)
        {
            return generalMessage + Environment.NewLine + Environment.NewLine + string.Format(Translations.LINK_ID_COLON_X, linkerModel.LinkId);
        }
           
        /// <summary>
        /// Creates the notification that describes the status of a link, with the message that is displayed to the user.
        /// </summary>
        /// <returns>The notification, or null when the status needs none.</returns>
        public static INotification GetStatusNotification(ExcelPptLinkerModel linkerModel)
        {
            // The contract check rejects a null model here, before Status or any other property is
            // read.
            PuContract.RequiresNotNull(PuContract.CheckParam(linkerModel, nameof(linkerModel)));

            // Every case that does not throw assigns this, so the return below always has a value,
            // which may be null.
            INotification notification;

            switch (linkerModel.Status)
            {
                // The status is not known yet, so the message only asks the user to run an update
                // and carries no link id.
                case ExcelPptLinkResultType.Undefined:
                    notification = new Notification(
                        string.Format(Translations.NOTIFICATION_TEXT_UPDATE_THE_LINK_TO_GET_THE_STATUS),
                        Translations.NOTIFICATION_TITLE_UPDATE_THE_LINK_TO_GET_THE_STATUS,
                        type: NotificationType.Error);
#pragma warning disable CS0162
                    break;
#pragma warning restore CS0162
                // Both statuses share the moved-or-renamed source message. The format arguments
                // are NewLine, slide number, shape name and the linker's file path, in the order
                // the translated text's placeholders expect.
                case ExcelPptLinkResultType.UpdateFailed:
                case ExcelPptLinkResultType.FailedExcelPreviewNotCreated:
                    notification = new Notification(
                        CreateErrorMessage(string.Format(Translations.NOTIFICATION_TEXT_THE_SOURCE_FILE_MAY_HAVE_BEEN_MOVED_OR_RENAMED_TO_RESTORE_THE_LINK_OPEN_THE_EXCEL_SOURCE_FILE_AND_UPDATE_AGAINXON_SLIDE_Y_Z_COULDN_T_LINK_TO_I,
                            Environment.NewLine, linkerModel.SlideNumber, linkerModel.ShapeName, linkerModel.ExcelPptLinker.FilePath), linkerModel),
                        Translations.NOTIFICATION_TITLE_THE_SOURCE_FILE_MAY_HAVE_BEEN_MOVED_OR_RENAMED_TO_RESTORE_THE_LINK_OPEN_THE_EXCEL_SOURCE_FILE_AND_UPDATE_AGAINXON_SLIDE_Y_Z_COULDN_T_LINK_TO_I,
                        type: NotificationType.Error);
                    break;
                // A read-only workbook has no per-shape detail, so only the link id is added to
                // the fixed text.
                case ExcelPptLinkResultType.FailedExcelWorkbookReadOnly:
                    notification = new Notification(
                       CreateErrorMessage(Translations.NOTIFICATION_TEXT_THE_WORKBOOK_IS_IN_READ_ONLY_PLEASE_ENABLE_EDITING_BEFORE_UPDATING_THE_LINK, linkerModel),
                        Translations.NOTIFICATION_TITLE_THE_WORKBOOK_IS_IN_READ_ONLY_PLEASE_ENABLE_EDITING_BEFORE_UPDATING_THE_LINK,
                        type: NotificationType.Error);
                    break;
                // The shape name goes first and the slide number second, matching the two
                // placeholders of this message.
                case ExcelPptLinkResultType.UpdateFailedDueToInvalidExcelData:
                    notification = new Notification(
                        CreateErrorMessage(String.Format(Translations.NOTIFICATION_TEXT_AN_ISSUE_WITH_THE_FORMAT_OF_THE_X_VALUES_PREVENTED_THE_CHART_X_TO_UPDATE_PROPERLY_PLEASE_CHECK_THE_FORMAT_OF_THE_DATA_IN_THE_EXCEL_FILE_AND_TRY_AGAIN,
                            linkerModel.ShapeName, linkerModel.SlideNumber), linkerModel),
                        Translations.NOTIFICATION_TITLE_AN_ISSUE_WITH_THE_FORMAT_OF_THE_X_VALUES_PREVENTED_THE_CHART_X_TO_UPDATE_PROPERLY_PLEASE_CHECK_THE_FORMAT_OF_THE_DATA_IN_THE_EXCEL_FILE_AND_TRY_AGAIN,
                        type: NotificationType.Error);
                    break;
                // A cancelled update gets plain text with no link id appended.
                case ExcelPptLinkResultType.UpdateCancelled:
                    notification = new Notification(
                        Translations.NOTIFICATION_TEXT_THE_UPDATE_OF_THIS_LINK_HAS_BEEN_CANCELLED,
                        Translations.NOTIFICATION_TITLE_THE_UPDATE_OF_THIS_LINK_HAS_BEEN_CANCELLED,
                        type: NotificationType.Error);
                    break;
                // The failed and the successful chart-sheet outcomes produce the same error
                // notification. So a link that did update still shows this message when a chart
                // sheet was found in the workbook.
                case ExcelPptLinkResultType.UpdateFailedChartSheetDetected:
                case ExcelPptLinkResultType.UpdateSuccessChartSheetDetected:
                    notification = new Notification(
                        CreateErrorMessage(String.Format(Translations.NOTIFICATION_TEXT_ZALTAVAN_DETECTED_THAT_AT_LEAST_ONE_SHEET_FROM_A_WORKBOOK_IS_A_STANDALONE_CHART_WHICH_IS_NOT_SUPPORTED_BY_ZALTAVAN_AS_A_VALID_LINK_IF_IT_CORRESPONDS_TO_THE_SOURCE_OF_THE_LINK_YOU_UPDATED_WE_RECOMMEND_TO_CHECK_THE_DATA_UPDATEDXSLIDE_Y_Z,
                            Environment.NewLine, linkerModel.SlideNumber, linkerModel.ShapeName), linkerModel),
                        Translations.NOTIFICATION_TITLE_ZALTAVAN_DETECTED_THAT_AT_LEAST_ONE_SHEET_FROM_A_WORKBOOK_IS_A_STANDALONE_CHART_WHICH_IS_NOT_SUPPORTED_BY_ZALTAVAN_AS_A_VALID_LINK_IF_IT_CORRESPONDS_TO_THE_SOURCE_OF_THE_LINK_YOU_UPDATED_WE_RECOMMEND_TO_CHECK_THE_DATA_UPDATEDXSLIDE_Y_Z,
                        type: NotificationType.Error);
                    break;
                // A protected source sheet is reported with the shape name and slide number, then
                // the link id.
                case ExcelPptLinkResultType.UpdateFailedProtectedSheet:
                    notification = new Notification(
                        CreateErrorMessage(
                            String.Format(Translations.NOTIFICATION_TEXT_THE_LINKED_OBJECT_X_ON_SLIDE_Y_COULD_NOT_BE_UPDATED_BECAUSE_THE_SOURCE_IS_ON_A_PROTECTED_SHEET,
                                linkerModel.ShapeName, linkerModel.SlideNumber), linkerModel),
                        Translations.NOTIFICATION_TITLE_THE_LINKED_OBJECT_X_ON_SLIDE_Y_COULD_NOT_BE_UPDATED_BECAUSE_THE_SOURCE_IS_ON_A_PROTECTED_SHEET,
                        type: NotificationType.Error);
                    break;
                // A data-fetch failure uses the same argument order, shape name then slide number.
                case ExcelPptLinkResultType.FailedExcelGetData:
                    notification = new Notification(
                        CreateErrorMessage(String.Format(Translations.NOTIFICATION_TEXT_AN_ISSUE_WHEN_FETCHING_DATA_FROM_THE_EXCEL_FILE_PREVENTED_THE_SHAPE_X_ON_SLIDE_Y_TO_UPDATE_PROPERLY_PLEASE_CHECK_THE_FORMAT_OF_THE_DATA_IN_THE_EXCEL_FILE_AND_TRY_AGAIN,
                            linkerModel.ShapeName, linkerModel.SlideNumber), linkerModel),
                        Translations.NOTIFICATION_TITLE_AN_ISSUE_WHEN_FETCHING_DATA_FROM_THE_EXCEL_FILE_PREVENTED_THE_SHAPE_X_ON_SLIDE_Y_TO_UPDATE_PROPERLY_PLEASE_CHECK_THE_FORMAT_OF_THE_DATA_IN_THE_EXCEL_FILE_AND_TRY_AGAIN,
                        type: NotificationType.Error
                        );
                    break;
                // This case covers a source workbook that was never saved to a file.
                case ExcelPptLinkResultType.UpdateFailedExcelWorkbookNotSaved:
                    notification = new Notification(
                        CreateErrorMessage(
                            String.Format(Translations.NOTIFICATION_TEXT_UNABLE_TO_UPDATE_THE_CHART_X_ON_SLIDE_Y_COLON_THE_SOURCE_WORKBOOK_IS_NOT_SAVED_IN_A_FILE,
                                linkerModel.ShapeName, linkerModel.SlideNumber), linkerModel),
                        Translations.NOTIFICATION_TITLE_UNABLE_TO_UPDATE_THE_CHART_X_ON_SLIDE_Y_COLON_THE_SOURCE_WORKBOOK_IS_NOT_SAVED_IN_A_FILE,
                        type: NotificationType.Error);
                    break;
                // Successful updates and every select outcome, failed selects included, give no
                // notification.
                case ExcelPptLinkResultType.UpdateSuccess:
                case ExcelPptLinkResultType.SelectSuccess:
                case ExcelPptLinkResultType.SelectFailed:
                case ExcelPptLinkResultType.SelectFailedProtectedSheet:
                    notification = null;
                    break;
                // Any other status value, including Undefined-like values not listed above, throws
                // rather than returning null.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The result is null for the statuses grouped just before the default case.
            return notification;

        }
    }
}
