/*
 * Deletes a set of workbook defined names, given by their positions, from a spreadsheet package
 * stream opened for editing. UpdatePackage sorts the positions and removes the matching children
 * of the workbook's DefinedNames element one at a time, until the list ends or cancellation is
 * requested, and then returns true. A workbook with no DefinedNames element yields false. Any
 * exception is turned into an error notification and a false result.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.OpenXml;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;

namespace SydaRel.Model.OpenXml
{
    internal class OpenXmlExcelDeleteDefinedNameAction : IOpenXmlUpdateAction
    {
        private readonly CancellationToken _cancellationToken;

        /// <summary>
        /// Each entry's Index is the zero-based position of the name among the DefinedNames
        /// children as they stood before any deletion.
        /// </summary>
        private readonly List<ExcelName> _namesToDelete;
        private readonly INotificationManager _notificationManager;

        public OpenXmlExcelDeleteDefinedNameAction(List<ExcelName> namesToDelete,
            CancellationToken cancellationToken, INotificationManager notificationManager)
        {
            _namesToDelete = namesToDelete;
            _cancellationToken = cancellationToken;
            _notificationManager = notificationManager;
        }

        public bool UpdatePackage(Stream packageStream)
        {
            try
            {
                using (var package = SpreadsheetDocument.Open(packageStream, true))
                {
                    var definedNames = package.WorkbookPart?.Workbook.DefinedNames;

                    if (definedNames == null)
                    {
                        return false;
                    }

                    // need to consider the index to remove/shift because when the definedName was removed from the collection, the index of condition should not be included sinde they might have be removed.
                    var removeCount = 0;
                    // Sorting the caller's list in place into ascending order makes the
                    // subtraction below valid. For indexes 5 and 2 the order becomes 2, 5, so
                    // child 2 is removed first and then child 5 - 1 = 4, which is the element that
                    // was at 5.
                    _namesToDelete.Sort((name, excelName) => name.Index.CompareTo(excelName.Index));

                    // Cancellation only stops further removals; names already removed stay removed
                    // and the method still returns true.
                    foreach (var name in _namesToDelete.TakeWhile(_ => !_cancellationToken.IsCancellationRequested))
                    {
                        definedNames.ChildElements[name.Index - removeCount].Remove();
                        removeCount++;
                    }

                    return true;
                }
            }
            catch (Exception e)
            {
                // The exception message fills the placeholder of the notification text.
                _notificationManager.AddNotification(new Notification(
                    string.Format(Translations.NOTIFICATION_TEXT_THE_OPERATION_OF_DELETING_THE_NAMED_RANGES_FAILED_COLON_X_THE_EXCEL_FILE_WAS_NOT_MODIFIED,
                        e.Message),
                    Translations
                        .NOTIFICATION_TITLE_THE_OPERATION_OF_DELETING_THE_NAMED_RANGES_FAILED_COLON_X_THE_EXCEL_FILE_WAS_NOT_MODIFIED,
                    NotificationType.Error, 7), true);

                return false;
            }
        }
    }
}
