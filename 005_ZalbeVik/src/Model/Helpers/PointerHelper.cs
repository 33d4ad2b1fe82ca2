/*
 * Draws a crosshair over the selected cells by adding conditional-format rules to their entire
 * rows and entire columns. It removes them by deleting every rule whose formula equals a marker
 * text. TryShowHide either clears the rules in all open workbooks or, when the setting is on,
 * clears the active sheet and redraws around the range. Each of the three internal entry points
 * returns at once on Office versions where SupportsMenuFocusCell is true. The on/off state and the
 * color live in the settings object, not in this class.
 */
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model.UserSettings;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Versions.Office;

namespace ZalbeVik.Model.Helpers
{
    /// <summary>
    /// Handles showing and hiding of the pointer.
    /// <para>Pointer is shown by highlighting the Row and Column the selected cell is in</para>
    /// <para>Pointer is hidden when deactivating this feature or when selecting an object (non-cell) or an entire row or column.</para>
    /// </summary>
    internal class PointerHelper
    {
        private const string POWER_USER_POINTER = "Power-user Pointer";
        /// <summary>
        /// The formula compares a text with itself, so it is true for every cell and the rule
        /// always paints. Its exact text is also the marker Hide searches for, so rules created
        /// with any other text would not be removed.
        /// </summary>
        private const string POINTER_FORMULA = "=\"Power-user Pointer\"=\"Power-user Pointer\"";
        #region Toggle through Ribbonbutton

        internal static void TogglePointerVisibility(IUserSettingsManagerExcel settings, bool isVisible)
        {
            // no pointer functionality for the 365 version
            if (OfficeVersionManager.Instance.SupportsMenuFocusCell(OfficeGlobals.Instance.PuOfficeApplication.Version))
            {
                return;
            }

            // The flag is only stored here; nothing is drawn or removed until the next TryShowHide
            // call.
            settings.IsPointerActive = isVisible;			

            if (isVisible)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_WHEN_THIS_FEATURE_IS_ACTIVE_YOU_LOSE_THE_ABILITY_TO_UNDO_ACTIONS_USE_IT_CAUTIOUSLY_AND_DEACTIVATE_IT_AFTERWARDS, Translations.NOTIFICATION_TITLE_WHEN_THIS_FEATURE_IS_ACTIVE_YOU_LOSE_THE_ABILITY_TO_UNDO_ACTIONS_USE_IT_CAUTIOUSLY_AND_DEACTIVATE_IT_AFTERWARDS, NotificationType.Information, 7));
            }
        }

        #endregion

        #region ShowHide

        internal static void TryShowHide(IUserSettingsManagerExcel settings, bool shouldRemovePointer = false, Range range = null)
        {
            // no pointer functionality for the 365 version
            if (OfficeVersionManager.Instance.SupportsMenuFocusCell(OfficeGlobals.Instance.PuOfficeApplication.Version))
            {
                return;
            }

            // A removal request wins over the active flag and clears every worksheet of every open
            // workbook; the range argument is ignored in that case.
            if (shouldRemovePointer)
            {
                HideOnAllWorksheets();
            }
            else if (settings.IsPointerActive)
            {
                // The settings object must also implement IPointerColorManager, or the cast throws
                // InvalidCastException. Its PointerColor string goes to ColorHelper.GetColor in
                // Show.
                ShowHide(range, ((IPointerColorManager)settings).PointerColor);
            }
        }

        private static void ShowHide(Range range, string pointerColor)
        {
            // Events are switched off while rules are added and deleted, so these edits do not
            // fire the application's event handlers. The earlier state is saved and restored in
            // finally, even if a COM call throws, instead of being forced to true.
            var enableEventState = ConstantsExcel.Instance.Application.EnableEvents;
            try
            {
                ConstantsExcel.Instance.Application.EnableEvents = false;
                if (range == null)
                {
                    // With no range given, the current selection is used. When something other
                    // than cells is selected, the as-cast gives null, so the old pointer is
                    // cleared and nothing new is drawn.
                    range = ConstantsExcel.Instance.Application.Selection as Range;
                }
                // The active sheet is cleared before drawing, so it never keeps an earlier pointer
                // next to the new one.
                HideOnActiveSheet();
                Show(range, pointerColor);
            }
            finally
            {
                ConstantsExcel.Instance.Application.EnableEvents = enableEventState;
            }
        }

        private static void Show(Range range, string pointerColor)
        {
            if (range == null) { return; }
            // A selection that spans every row (a whole column) or every column (a whole row) gets
            // no pointer, since its row or column rule would cover the entire sheet.
            if (range.Rows.Count == ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Rows.Count) { return; }
            if (range.Columns.Count == ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Columns.Count) { return; }

            var rowCondition = (FormatCondition)range.EntireRow.FormatConditions.Add(XlFormatConditionType.xlExpression, Type.Missing, POINTER_FORMULA);
            rowCondition.Interior.Color = ColorHelper.GetColor(pointerColor);
            rowCondition.Borders.Color = ColorHelper.GetColor("#FFFFFF");
            // SetFirstPriority puts this rule ahead of the sheet's other conditional formats in
            // evaluation order.
            rowCondition.SetFirstPriority();

            var columnCondition = (FormatCondition)range.EntireColumn.FormatConditions.Add(XlFormatConditionType.xlExpression, Type.Missing, POINTER_FORMULA);
            columnCondition.Interior.Color = ColorHelper.GetColor(pointerColor);
            columnCondition.Borders.Color = ColorHelper.GetColor("#FFFFFF");
            columnCondition.SetFirstPriority();

            Hide(range.FormatConditions);
        }

        #endregion

        #region Hide

        private static void HideOnActiveSheet()
        {
            // Cells spans the whole sheet, so the collection reaches every pointer rule on it,
            // including rules on rows and columns away from the current selection.
            Hide(ConstantsExcel.Instance.ActiveSheet.Cells.FormatConditions);
        }

        internal static void HideOnAllWorksheets()
        {
            // no pointer functionality for the 365 version
            if (OfficeVersionManager.Instance.SupportsMenuFocusCell(OfficeGlobals.Instance.PuOfficeApplication.Version))
            {
                return;
            }

            foreach (IWorkbookExcel workbook in ConstantsExcel.Instance.Application.Workbooks)
            {
                foreach (var item in workbook.Worksheets)
                {
                    Hide(((Microsoft.Office.Interop.Excel.Worksheet)item).Cells.FormatConditions);
                }
            }
        }

        private static void Hide(FormatConditions formatConditions)
        {
            // Walks from Count down to 1 because the collection is 1-based and deleting an item
            // shifts the indices of the items after it; counting upward would skip entries.
            for (int i = formatConditions.Count; i >= 1; i--)
            {
                var item = formatConditions.Item(i);
                // Other condition types are skipped, and only rules whose Formula1 matches the
                // marker exactly are deleted, so other rules on the sheet are left in place.
                if (item is FormatCondition formatCondition)
                {
                    if (formatCondition.Formula1 == POINTER_FORMULA)
                    {
                        formatCondition.Delete();
                    }
                }
            }
        }

        #endregion
    }
}
