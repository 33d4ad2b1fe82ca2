/*
 * Loads a tombstones workbook into a dictionary of column headers keyed by header name, and each
 * header is fed once per data row. The default entry point hands the work to a streaming OpenXml
 * reader and turns its error status into a user notification, while the legacy one drives Excel
 * over COM. The COM path reuses a running Excel or starts a hidden one and opens the file
 * read-only. It then finds a sheet and a named range called Tombstones, reads the headers, and
 * bulk-reads raw values and displayed texts. Finally it closes the workbook and quits Excel only
 * if it started it.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.Office;
using SydaRel.Model.Enums;
using SydaRel.Model.OpenXml;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System.Collections.Generic;
using System.Linq;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Tombstones
{
    internal static class TombstonesDataProvider
    {
        /// <summary>
        /// Error statuses from the reader become notifications, and the dictionary is returned
        /// either way.
        /// </summary>
        public static Dictionary<string, Header> GetTombstonesData(string excelTombstonePath)
        {
            return GetTombstonesDataUsingOpenXml(excelTombstonePath);
        }

        /// <summary>
        /// Reads the same data by automating Excel, so it needs Excel on the machine and uses both
        /// the user's running instance and the clipboard.
        /// </summary>
        public static Dictionary<string, Header> GetTombstonesDataLegacy(string excelTombstonePath)
        {
            return GetTombstonesDataUsingInterop(excelTombstonePath);
        }

        private static Dictionary<string, Header> GetTombstonesDataUsingOpenXml(string excelTombstonePath)
        {
            // The returned dictionary is passed back unchanged whatever the status, so callers
            // must cope with whatever it holds after an error.
            var tombstonesDict = OpenXmlSaxTombstonesDataProvider.GetTombstonesData(excelTombstonePath, out TombstonesStatus status);

            // Only these three statuses post a notification; any other value falls through with
            // none.
            switch (status)
            {
                case TombstonesStatus.ErrorCannotOpenExcelFile:
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_TOMBSTONES_EXCEL_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR, Translations.NOTIFICATION_TITLE_TOMBSTONES_EXCEL_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR, NotificationType.Error, 7));
                    break;
                case TombstonesStatus.ErrorTombstonesSheetNotFound:
                    NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_SHEET_PLEASE_CONTACT_YOUR_ADMINISTRATOR, Translations.NOTIFICATION_TITLE_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_SHEET_PLEASE_CONTACT_YOUR_ADMINISTRATOR, NotificationType.Error, 7));
                    break;
                case TombstonesStatus.ErrorTombstonesTableNotFound:
                    NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_RANGE_PLEASE_CONTACT_YOUR_ADMINISTRATOR, Translations.NOTIFICATION_TITLE_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_RANGE_PLEASE_CONTACT_YOUR_ADMINISTRATOR, NotificationType.Error, 7));
                    break;
            }

            return tombstonesDict;
        }

        private static Dictionary<string, Header> GetTombstonesDataUsingInterop(string excelTombstonePath)
        {
            ProgressManager.Update(Translations.LOADING_TOMBSTONE_DATA);

            var tombstonesDict = new Dictionary<string, Header>();

            var xlApp = OfficeApplicationHandlerFactory.GetActiveExcelApplication();
            // Records whether this method started Excel; only then does it turn off DisplayAlerts
            // or call Quit, so a session the user already had stays open.
            var iAmOpeningXlApp = false;
            if (xlApp == null)
            {
                try
                {
                    LogHelper.Information($"Excel application NOT found, opening it...");
                    xlApp = OfficeApplicationHandlerFactory.CreateApplicationExcel(openNewInstance: false, keepHidden: true, isPartOfSpecialPairingFlow: false);
                    iAmOpeningXlApp = true;
                }
                catch (System.Exception ex)
                {
                    LogHelper.Error(ex);
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_SOMETHING_PREVENTED_ZALTAVAN_FROM_OPENING_THE_TOMBSTONES_FILE_PLEASE_MANUALLY_LAUNCH_EXCEL_FIRST_AND_REOPEN_THE_TOMBSTONES, Translations.NOTIFICATION_TITLE_SOMETHING_PREVENTED_ZALTAVAN_FROM_OPENING_THE_TOMBSTONES_FILE_PLEASE_MANUALLY_LAUNCH_EXCEL_FIRST_AND_REOPEN_THE_TOMBSTONES, NotificationType.Error, 7));
                    // Nothing has been opened yet, so there is nothing to close before returning.
                    return new Dictionary<string, Header>();
                }
            }
            else
            {
                LogHelper.Information($"Excel application found.");
            }

            IWorkbookExcel xlWorkBook = null;
            try
            {
                // Opened read-only, and each handled exit below closes it with saveChanges false,
                // so the source file is not modified.
                xlWorkBook = xlApp.OpenWorkbook(excelTombstonePath, readOnly: true);
                // Set after opening so Excel shows no dialogs while the workbook is read; the
                // user's own Excel keeps its setting.
                if (iAmOpeningXlApp) xlApp.DisplayAlerts = false;
            }
            catch (System.Exception) // This happens sometimes for some weird reason
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_TOMBSTONES_EXCEL_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR, Translations.NOTIFICATION_TITLE_TOMBSTONES_EXCEL_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR, NotificationType.Error, 7));

                // The workbook is null when OpenWorkbook itself threw; it is set only if the later
                // DisplayAlerts assignment failed, and then it is closed here.
                xlWorkBook?.Close(saveChanges: false);

                if (iAmOpeningXlApp) xlApp.Quit();

                return new Dictionary<string, Header>();
            }

            // The sheet lookup ignores case, and foundSheetName carries the sheet's real spelling
            // into the GetWorksheet call.
            if (!SheetExists(xlWorkBook, "Tombstones", out string foundSheetName))
            {
                NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_SHEET_PLEASE_CONTACT_YOUR_ADMINISTRATOR, Translations.NOTIFICATION_TITLE_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_SHEET_PLEASE_CONTACT_YOUR_ADMINISTRATOR, NotificationType.Error, 7));
                xlWorkBook.Close(saveChanges: false);

                if (iAmOpeningXlApp) xlApp.Quit();

                return tombstonesDict;
            }

            using (var xlWorkSheet = new ComWrapper<_Worksheet>((_Worksheet)xlWorkBook.GetWorksheet(foundSheetName)))
            {
                if (!RangeExists(xlWorkSheet.ComObject, "Tombstones", out string foundRangeName))
                {
                    NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_RANGE_PLEASE_CONTACT_YOUR_ADMINISTRATOR, Translations.NOTIFICATION_TITLE_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_RANGE_PLEASE_CONTACT_YOUR_ADMINISTRATOR, NotificationType.Error, 7));
                    xlWorkBook.Close(saveChanges: false);

                    if (iAmOpeningXlApp) xlApp.Quit();

                    return tombstonesDict;
                }

                using (var xlRange = new ComWrapper<Range>(xlWorkSheet.ComObject.Range[foundRangeName]))
                {
                    var rowCount = xlRange.ComObject.Rows.Count;
                    var colCount = xlRange.ComObject.Columns.Count;

                    // Initialise tombstones data structures
                    try
                    {
                        for (var colIndex = 1; colIndex <= colCount; colIndex++)
                        {
                            // Cells row 0 is relative to the range, so it addresses the row just
                            // above the range's first row: headers sit outside the named range and
                            // every row inside it is data. An empty header cell (null Value2) or a
                            // repeated header name throws here and ends the load with an empty
                            // dictionary.
                            var header = Header.CreateHeader(((Range)xlRange.ComObject.Cells[0, colIndex]).Value2.ToString(), colIndex);
                            tombstonesDict.Add(header.Name, header);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        LogHelper.Error(ex);
                        xlWorkBook.Close(saveChanges: false);

                        if (iAmOpeningXlApp) xlApp.Quit();

                        return new Dictionary<string, Header>();
                    }

                    // Value2 of a multi-cell range arrives in one COM call as a 1-based object
                    // array, so cellValues[rowIndex, colIndex] lines up with the loop indices; it
                    // holds raw values, while texts holds what Excel displays.
                    var cellValues = xlRange.ComObject.Cells.Value2;
                    var texts = GetTexts(xlRange.ComObject, rowCount, colCount);

                    // Progress is measured against rowCount - 1; with 201 rows that is 200, so row
                    // 50 shows 25 and row 200 shows 100.
                    var countCurrentProgress = rowCount - 1;
                    var previousProgressPercent = -1;
                    for (int rowIndex = 1; rowIndex <= rowCount; rowIndex++)
                    {
                        for (var colIndex = 1; colIndex <= colCount; colIndex++)
                        {
                            // Finds the column's header by the index it was created with, a linear
                            // search per cell that relies on each Header keeping its colIndex.
                            var header = tombstonesDict.Values.First(h => h.Index == colIndex);

                            // This check runs once per column, so on every 25th row the same
                            // percent is computed colCount times; previousProgressPercent keeps
                            // that to a single ProgressManager.Update.
                            if (rowIndex % 25 == 0) // To avoid too many notification refreshes
                            {
                                var progressPercent = (int)((rowIndex * 100f) / countCurrentProgress);
                                if (progressPercent != previousProgressPercent)
                                {
                                    ProgressManager.Update(string.Format(Translations.LOADING_TOMBSTONES_X, progressPercent.ToString()));
                                }
                                previousProgressPercent = progressPercent;
                            }

                            var cellValue = cellValues[rowIndex, colIndex];

                            if (cellValue != null)
                            {
                                string valueToInsert = cellValue.ToString();

                                var text = texts[rowIndex, colIndex];

                                // Both the raw value and Excel's displayed text for the same cell
                                // are handed to the header.
                                header.InsertData(valueToInsert, text);
                            }
                            else
                            {
                                // Empty cells still call InsertData, so each column is fed once
                                // per row and row positions stay aligned across headers.
                                header.InsertData(string.Empty, string.Empty);
                            }
                        }
                    }

                    // Insert IdHeader
                    if (!tombstonesDict.Any(h => h.Value is IdHeader))
                    {
                        // Added only when no header is already an IdHeader; index 0 sets it apart
                        // from the 1-based sheet columns, and the loop above never looks it up
                        // because it is added afterwards.
                        var idHeader = Header.CreateHeader("ID [unique id]", 0);

                        tombstonesDict.Add(idHeader.Name, idHeader);

                        for (int id = 1; id <= rowCount; id++)
                        {
                            // The format "00000" zero-pads to five digits, so id 7 becomes
                            // "00007"; value and text are the same string, and each one goes in at
                            // position 0 of Data.
                            var idString = id.ToString("00000");
                            idHeader.Data.Insert(0, new FilterValue(idString, idString));
                        }
                    }
                }
            }

            // The normal exit matches the error paths: close without saving, and quit only an
            // Excel this method started.
            xlWorkBook.Close(saveChanges: false);

            if (iAmOpeningXlApp) xlApp.Quit();

            return tombstonesDict;
        }

        /// <summary>
        /// Fills a 1-based [row, col] array of displayed texts with a single clipboard copy rather
        /// than a COM call per cell, and falls back to per-cell reads if anything in that path
        /// throws. The user's clipboard is saved first and put back in finally on both paths.
        /// </summary>
        private static string[,] GetTexts(Microsoft.Office.Interop.Excel.Range xlRange, int rowCount, int colCount) // The naive way is to go through each cell. It works, but it makes a lot of calls which slows things down
        {
            var texts = new string[rowCount + 1, colCount + 1]; // Plus 1 because Excel indexes start at 1 and not 0 for simplicity

            var xlFormatsClipboardData = (object)null;
            var xlFromatDataType = ClipboardType.NoValidDataType;
            try
            {
                // Keeps the current clipboard content and its format so they can be restored after
                // the Copy below overwrites them.
                xlFormatsClipboardData = ClipboardHelper.StoreClipboardContent(out xlFromatDataType);

                xlRange.Cells.Copy();
                // Excel puts tab-separated cells and \r\n-terminated rows on the clipboard, so
                // splitting on tabs alone leaves each row's last cell joined to the next row's
                // first cell.
                var texts2 = ClipboardHelper.GetText(System.Windows.TextDataFormat.Text).Split(separator: new[] { "\t" }, options: System.StringSplitOptions.None);

                // Some text content actually include "\t" so we need to get the number of columns to figure this out if needed
                var textParts = new List<string>();
                for (var i = 0; i < texts2.Length; i++)
                {
                    // With colCount 3, "a\tb\tc\r\nd\te\tf\r\n" splits into a, b, c\r\nd, e,
                    // f\r\n: every (colCount - 1)th piece after the first is a joined pair, split
                    // back into c and d, and for the last piece only the part before \r\n is kept.
                    // A single-column range makes this modulo divide by zero, which lands in the
                    // fallback.
                    var colInd = (i % (colCount - 1));
                    var text = texts2[i];
                    if ((colInd == 0 && i > 0))
                    {
                        var unmergedTexts = text.Split(separator: new[] { "\r\n" }, options: System.StringSplitOptions.None);
                        textParts.Add(unmergedTexts[0]);
                        if (i != texts2.Length - 1) textParts.Add(unmergedTexts[1]);
                    }
                    else
                    {
                        textParts.Add(text);
                    }
                }

                var rowIndex = 0;
                for (int i = 0; i < textParts.Count; i++)
                {
                    // textParts is now row-major with one entry per cell; rowIndex steps from 0 to
                    // 1 on the first part, so the fourth part (d) with colCount 3 goes to texts[2,
                    // 1].
                    var colInd = (i % colCount);
                    if (colInd == 0) rowIndex++;

                    var text = textParts[i];

                    // A cell whose text spans lines comes wrapped in double quotes on the
                    // clipboard; the quotes are stripped only when the text also contains \n, so a
                    // single-line value that starts and ends with quotes is kept as is.
                    if (text.StartsWith("\"") && text.EndsWith("\"") && text.Contains("\n")) text = text.Substring(1, text.Length - 2);

                    texts[rowIndex, colInd + 1] = text;
                }

                return texts;
            }
            catch (System.Exception)
            {
                // Any exception in the fast path ends up here, and the whole array is rebuilt from
                // Range.Text with one COM call per cell, overwriting anything already filled.
                LogHelper.Warning("Tombstones can face performance issues due to an incorrect format.", pushToTelemetry: true);
                for (int rowIndex = 1; rowIndex <= rowCount; rowIndex++)
                {
                    for (int colIndex = 1; colIndex <= colCount; colIndex++)
                    {
                        var cell = (Range)xlRange.Cells[rowIndex, colIndex];
                        string text = cell.Text.ToString();

                        texts[rowIndex, colIndex] = text;
                    }
                }

                return texts;
            }
            finally
            {
                // PU Feature: Save formatting for Copy/Paste
                ClipboardHelper.SetContent(xlFormatsClipboardData, xlFromatDataType);
            }
        }

        /// <summary>
        /// Worksheet.Range throws for a name that does not resolve, so the exception is the
        /// not-found signal; on success rangeName is simply the name passed in.
        /// </summary>
        private static bool RangeExists(_Worksheet worksheet, string refRangeName, out string rangeName)
        {
            try
            {
                var rng = worksheet.Range[refRangeName];
                rangeName = refRangeName;
                return rng != null;
            }
            catch (System.Exception)
            {
                rangeName = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Compares lower-cased names, so "Tombstones" also matches "TOMBSTONES"; the first
        /// matching sheet wins and its real name is returned.
        /// </summary>
        private static bool SheetExists(IWorkbookExcel workbook, string refSheetName, out string sheetName)
        {
            foreach (Worksheet sheet in workbook.Worksheets)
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
