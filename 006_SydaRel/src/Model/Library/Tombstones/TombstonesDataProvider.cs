/*
 * Loads a tombstones Excel workbook into a dictionary of Header objects keyed by header name,
 * where each header collects one value per data row of its column. The default entry delegates to
 * an OpenXml SAX reader and turns its returned status into user notifications. The legacy entry
 * drives Excel over COM instead: it finds a sheet and a named range both called "Tombstones",
 * reads header names from the row above the range, then reads raw values and displayed texts row
 * by row. Reportable failures notify the user and return an empty dictionary, while errors during
 * reading are rethrown after the workbook and any Excel instance it started are closed.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using NotificationIcon = ZaltaVan.Model.Notifications.NotificationIcon;
using LeftPositionNotification = ZaltaVan.Model.Notifications.LeftPositionNotification;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Library.Filters;
using SydaRel.Model.OpenXml;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper;
using ZaltaVan.Model.Interfaces;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Office;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace SydaRel.Model.Library.Tombstones
{
    internal static class TombstonesDataProvider
    {
        /// <summary>
        /// Default entry point, which reads through the OpenXml path rather than through an Excel
        /// application instance.
        /// </summary>
        public static Dictionary<string, Header> GetTombstonesData(string excelTombstonePath, INotificationManager notificationManager)
        {
            return GetTombstonesDataUsingOpenXml(excelTombstonePath, notificationManager);
        }
        
        /// <summary>
        /// Legacy entry point, which needs a running or startable Excel and reads the workbook
        /// through COM interop.
        /// </summary>
        public static Dictionary<string, Header> GetTombstonesDataLegacy(string excelTombstonePath, INotificationManager notificationManager)
        {
            return GetTombstonesDataUsingInterop(excelTombstonePath, notificationManager);
        }

        private static Dictionary<string, Header> GetTombstonesDataUsingOpenXml(string excelTombstonePath, INotificationManager notificationManager)
        {
            // The result is returned whatever the status is; only the three error statuses below
            // raise a notification, and any other status passes silently.
            var result = OpenXmlSaxTombstonesDataProvider.GetTombstonesData(excelTombstonePath, out TombstonesStatus status);

            switch (status)
            {
                case TombstonesStatus.ErrorCannotOpenExcelFile:
                    notificationManager.AddNotification(
                        new Notification(PuTranslations.Properties.Translations.NOTIFICATION_TEXT_TOMBSTONES_EXCEL_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                        PuTranslations.Properties.Translations.NOTIFICATION_TITLE_TOMBSTONES_EXCEL_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                        NotificationType.Error, NotificationIcon.Error), true);
                    break;
                case TombstonesStatus.ErrorTombstonesSheetNotFound:
                    notificationManager.AddNotification(
                        new LeftPositionNotification(PuTranslations.Properties.Translations.NOTIFICATION_TEXT_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_SHEET_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                        PuTranslations.Properties.Translations.NOTIFICATION_TITLE_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_SHEET_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                        NotificationType.Error, NotificationIcon.Error), true);
                    break;
                case TombstonesStatus.ErrorTombstonesTableNotFound:
                    notificationManager.AddNotification(
                        new LeftPositionNotification(PuTranslations.Properties.Translations.NOTIFICATION_TEXT_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_RANGE_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                        PuTranslations.Properties.Translations.NOTIFICATION_TITLE_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_RANGE_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                        NotificationType.Error, NotificationIcon.Error), true);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Every exit path closes the workbook without saving, and calls Quit only when this method
        /// started Excel itself.
        /// </summary>
        private static Dictionary<string, Header> GetTombstonesDataUsingInterop(string excelTombstonePath, INotificationManager notificationManager)
        {
            ProgressManager.Update(Translations.LOADING_TOMBSTONE_DATA);

            var headersData = new Dictionary<string, Header>();
            var xlApp = OfficeApplicationHandlerFactory.GetActiveExcelApplication();
            // True only when this method launched Excel, so that Quit is never called on an
            // instance the user already had open.
            var xlApplicationOpened = false;
            if (xlApp is null)
            {
                try
                {
                    LogHelper.Information("Excel application NOT found, opening it...");
                    xlApp = OfficeApplicationHandlerFactory.CreateApplicationExcel(false, true, false);
                    xlApplicationOpened = true;
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                    notificationManager.AddNotification(
                        new Notification(
                            PuTranslations.Properties.Translations.NOTIFICATION_TEXT_SOMETHING_PREVENTED_POWER_USER_FROM_OPENING_THE_TOMBSTONES_FILE_PLEASE_MANUALLY_LAUNCH_EXCEL_FIRST_AND_REOPEN_THE_TOMBSTONES,
                            PuTranslations.Properties.Translations.NOTIFICATION_TITLE_SOMETHING_PREVENTED_POWER_USER_FROM_OPENING_THE_TOMBSTONES_FILE_PLEASE_MANUALLY_LAUNCH_EXCEL_FIRST_AND_REOPEN_THE_TOMBSTONES,
                            NotificationType.Error, NotificationIcon.Error), true);
                    // Excel could neither be found nor started, so nothing is read and an empty
                    // dictionary is returned.
                    return new Dictionary<string, Header>();
                }
            }
            else
            {
                LogHelper.Information("Excel application found.");
            }

            IWorkbookExcel xlWorkbook = null;
            try
            {
                xlWorkbook = xlApp.OpenWorkbook(excelTombstonePath, true);
                // Alerts are silenced only on the instance this method owns, leaving the settings
                // of the user's own Excel untouched.
                if (xlApplicationOpened)
                {
                    xlApp.DisplayAlerts = false;
                }
            }
            catch (Exception)
            {
                notificationManager.AddNotification(
                    new Notification(
                        PuTranslations.Properties.Translations.NOTIFICATION_TEXT_TOMBSTONES_EXCEL_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                        PuTranslations.Properties.Translations.NOTIFICATION_TITLE_TOMBSTONES_EXCEL_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                        NotificationType.Error, NotificationIcon.Error), true);
                // Here xlWorkbook is null when OpenWorkbook itself threw; it is set only when the
                // later DisplayAlerts assignment failed.
                if (xlWorkbook is not null)
                {
                    xlWorkbook.Close(false);
                }

                if (xlApplicationOpened)
                {
                    xlApp.Quit();
                }

                return new Dictionary<string, Header>();
            }

            // The sheet match ignores case, and the sheet's real name comes back in sheetName for
            // the GetWorksheet call.
            if (!SheetExists(xlWorkbook, "Tombstones", out string sheetName))
            {
                notificationManager.AddNotification(
                    new LeftPositionNotification(PuTranslations.Properties.Translations.NOTIFICATION_TEXT_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_SHEET_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                    PuTranslations.Properties.Translations.NOTIFICATION_TITLE_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_SHEET_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                    NotificationType.Error, NotificationIcon.Error), true);
                xlWorkbook.Close(false);

                if (xlApplicationOpened)
                {
                    xlApp.Quit();
                }

                return headersData;
            }

            // The using block disposes the worksheet wrapper on every exit, including the early
            // return and the rethrow below.
            using (var oSheetCom = new ComWrapper<Microsoft.Office.Interop.Excel._Worksheet>((Microsoft.Office.Interop.Excel._Worksheet)xlWorkbook.GetWorksheet(sheetName)))
            {
                if (!RangeExists(oSheetCom.ComObject, "Tombstones", out string rangeName))
                {
                    notificationManager.AddNotification(
                        new LeftPositionNotification(PuTranslations.Properties.Translations.NOTIFICATION_TEXT_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_RANGE_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                        PuTranslations.Properties.Translations.NOTIFICATION_TITLE_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_RANGE_PLEASE_CONTACT_YOUR_ADMINISTRATOR,
                        NotificationType.Error, NotificationIcon.Error), true);
                    xlWorkbook.Close(false);

                    if (xlApplicationOpened)
                    {
                        xlApp.Quit();
                    }

                    return headersData;
                }

                try
                {
                // The range is looked up by name on the sheet; its row count excludes the header
                // row, which lies outside the range.
                using (var oRangeCom = new ComWrapper<Microsoft.Office.Interop.Excel.Range>(oSheetCom.ComObject.Range[rangeName, Type.Missing]))
                {
                    var rowsCount = oRangeCom.ComObject.Rows.Count;
                    var colsCount = oRangeCom.ComObject.Columns.Count;

                    // Headers
                    for (var j = 1; j <= colsCount; j++)
                    {
                        // Cells indices are relative to the range, so row 0 is the row just above
                        // it, and the header names come from that row. Dictionary.Add throws on a
                        // repeated header name, and an empty header cell makes Value2 null so
                        // ToString throws; either way the catch below cleans up and rethrows.
                        var header = Header.CreateHeader(((Microsoft.Office.Interop.Excel.Range)oRangeCom.ComObject.Cells[0, j]).Value2.ToString(), j);
                        headersData.Add(header.Name, header);
                    }

                    // Content
                    var arrayData = oRangeCom.ComObject.Cells.Value2;
                    var texts = GetTexts(oRangeCom.ComObject, rowsCount, colsCount);
                    var previousPercent = -1;
                    var currentStep = 1;
                    for (var i = 1; i <= rowsCount; i++)
                    {
                        for (var colIndex = 1; colIndex <= colsCount; colIndex++)
                        {
                            // This finds the header whose Index equals the column, which links
                            // each column of the array back to its header.
                            var currentFilter = headersData.Values.First(h => h.Index == colIndex);
                            // currentStep advances once per row, so progress is reported on every
                            // 25th row. The check sits inside the column loop, but previousPercent
                            // stops repeat updates within that row. With 101 rows, row 25 gives 25
                            // * 100 / 100 = 25 percent.
                            if (currentStep % 25 == 0)
                            {
                                var currentPercent = (currentStep * 100f / (rowsCount - 1)).Round();
                                if (currentPercent != previousPercent)
                                {
                                    ProgressManager.Update(string.Format(Translations.LOADING_TOMBSTONES_X, currentPercent.ToString()));
                                }

                                previousPercent = currentPercent;
                            }

                            var cellValue = arrayData[i, colIndex];
                            // Empty cells come back as null and are stored as two empty strings,
                            // so every header gets exactly one entry per row and the columns stay
                            // aligned by row.
                            if (cellValue != null)
                            {
                                // oldValue is the raw underlying value, while text is the same
                                // cell as Excel displays it with its formatting applied.
                                string oldValue = cellValue.ToString();
                                var text = texts[i, colIndex];
                                currentFilter.InsertData(oldValue, text);
                            }
                            else
                            {
                                currentFilter.InsertData(string.Empty, string.Empty);
                            }
                        }

                        currentStep++;
                    }

                    // If no header is an IdHeader, a synthetic ID column is added at index 0,
                    // which cannot clash with data columns starting at 1. Each id is zero-padded
                    // to five digits, so row 7 becomes "00007".
                    if (!headersData.Any(h => h.Value is IdHeader))
                    {
                        var header = Header.CreateHeader("ID [unique id]", 0);
                        headersData.Add(header.Name, header);
                        for (var i = 1; i <= rowsCount; i++)
                        {
                            var id = i.ToString("00000");
                            header.Data.Insert(0, new FilterValue(id, id));
                        }
                    }
                }
                }
                catch (Exception)
                {
                    // The workbook is closed without saving, and an Excel instance this method
                    // owns is quit, before the exception is rethrown. This way a failed read
                    // leaves neither behind.
                    xlWorkbook.Close(false);

                    if (xlApplicationOpened)
                    {
                        xlApp.Quit();
                    }

                    throw;
                }
            }

            xlWorkbook.Close(false);

            if (xlApplicationOpened)
            {
                xlApp.Quit();
            }

            return headersData;
        }

        /// <summary>
        /// Builds a 1-based [row, column] array of displayed cell texts. The fast path copies the
        /// range to the clipboard and parses the tab-separated text all at once. If anything
        /// throws, it falls back to reading each cell's Text property over COM. The user's
        /// clipboard content is saved first and restored in finally on both paths.
        /// </summary>
        private static string[,] GetTexts(Microsoft.Office.Interop.Excel.Range xlRange, int rowCount, int colCount)
        {
            // The array is one larger in each dimension so its indices match Excel's 1-based
            // Value2 array; row 0 and column 0 stay null.
            var texts = new string[rowCount + 1, colCount + 1];
            object clipboard = null;
            var clipboardType = ClipboardType.NothingCopied;
            try
            {
                clipboard = ClipboardHelper.StoreClipboardContent(out clipboardType);

                xlRange.Cells.Copy();
                // Clipboard text separates cells with tabs and rows with CRLF. Splitting on tabs
                // alone therefore leaves the last cell of one row and the first cell of the next
                // joined in one element.
                var texts1d = ClipboardHelper.GetText(TextDataFormat.Text).Split(new string[] { "\t" }, StringSplitOptions.None);

                var texts1dCol = new List<string>();

                for (var i = 0; i < texts1d.Length; i++)
                {
                    // After the first element, these joined elements fall every colCount - 1
                    // positions. With 3 columns holding rows a b c and d e f, the split gives [a,
                    // b, c\r\nd, e, f\r\n]; indices 2 and 4 are joined, and the loop yields [a, b,
                    // c, d, e, f]. With a single column the modulus is zero, the division throws,
                    // and the per-cell fallback runs.
                    var col = i % (colCount - 1);
                    var text = texts1d[i];
                    if (col == 0 && i > 0)
                    {
                        var joinedCellParts = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        texts1dCol.Add(joinedCellParts[0]);
                        // The final element holds only the last cell plus the trailing CRLF, so
                        // its empty second part is skipped.
                        if (i != texts1d.Length - 1)
                        {
                            texts1dCol.Add(joinedCellParts[1]);
                        }
                    }
                    else
                    {
                        texts1dCol.Add(text);
                    }
                }

                var rowIndex = 0;
                for (var i = 0; i < texts1dCol.Count; i++)
                {
                    // The flattened list now holds colCount cells per row, so each wrap back to
                    // column 0 starts the next row, beginning at row 1.
                    var col = i % colCount;
                    if (col == 0)
                    {
                        rowIndex++;
                    }

                    var text = texts1dCol[i];
                    // Excel wraps a cell whose text contains a line break in quotes when copying,
                    // and only such cells have their surrounding quotes removed.
                    if (text.StartsWith("\"") && text.EndsWith("\"") && text.Contains("\n"))
                    {
                        text = text.Substring(1, text.Length - 2);
                    }

                    texts[rowIndex, col + 1] = text;
                }

                return texts;
            }
            catch (Exception)
            {
                // The fallback makes one COM call per cell, which is much slower on large ranges
                // than the single clipboard copy.
                LogHelper.Warning("Tombstones can face performance issues due to an incorrect format.");
                for (var i = 1; i <= rowCount; i++)
                {
                    for (var j = 1; j <= colCount; j++)
                    {
                        var cellText = xlRange.Cells[i, j].Text;
                        var text = cellText.ToString();
                        texts[i, j] = text;
                    }
                }

                return texts;
            }
            finally
            {
                // This runs after both success and failure, putting back whatever the clipboard
                // held before the Copy.
                ClipboardHelper.SetContent(clipboard, clipboardType);
            }
        }

        /// <summary>
        /// Worksheet.Range throws when the name cannot be resolved, so it is the catch, not the
        /// null check, that normally reports a missing range. On failure rangeName is set to an
        /// empty string.
        /// </summary>
        private static bool RangeExists(Microsoft.Office.Interop.Excel._Worksheet worksheet, string refRangeName, out string rangeName)
        {
            try
            {
                var oRng = worksheet.Range[refRangeName, Type.Missing];
                rangeName = refRangeName;
                return oRng is not null;
            }
            catch (Exception)
            {
                rangeName = string.Empty;
                return false;
            }
        }
        
        /// <summary>
        /// A linear, case-insensitive scan: the first sheet whose lowercased name matches wins and
        /// its actual name is returned, or else an empty string and false.
        /// </summary>
        private static bool SheetExists(IWorkbookExcel workbook, string refSheetName, out string sheetName)
        {
            foreach (Microsoft.Office.Interop.Excel.Worksheet sheet in workbook.Worksheets)
            {
                if (sheet.Name.ToLower() == refSheetName.ToLower())
                {
                    sheetName = sheet.Name;
                    return true;
                }
            }

            sheetName = string.Empty;
            return false;
        }
    }
}
