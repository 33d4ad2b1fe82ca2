/*
 * Switches automatic column fitting on or off in the Excel user settings, and applies the fit when
 * that flag is set. Turning it on also posts a warning notification. TryAutoFit reads the same
 * flag, so it does nothing until ToggleAutoFitActivation has enabled it.
 */
using ZalbeVik.Model.UserSettings;

using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;

using PuTranslations.Properties;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Enums;

namespace ZalbeVik.Model.Helpers
{
    internal static class AutoFitHelper
    {
        #region Internal Methods
        internal static void ToggleAutoFitActivation(bool isActivated, IUserSettingsManagerExcel settings)
        {
            settings.IsAutoFitActive = isActivated;
            if (isActivated)
            {
                // The warning is posted only when enabling; disabling just clears the flag.
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_WHEN_THIS_FEATURE_IS_ACTIVE_YOU_LOSE_THE_ABILITY_TO_UNDO_ACTIONS_USE_IT_CAUTIOUSLY_AND_DEACTIVATE_IT_AFTERWARDS, Translations.NOTIFICATION_TITLE_WHEN_THIS_FEATURE_IS_ACTIVE_YOU_LOSE_THE_ABILITY_TO_UNDO_ACTIONS_USE_IT_CAUTIOUSLY_AND_DEACTIVATE_IT_AFTERWARDS, NotificationType.Warning, 7));
            }
        }

        internal static void TryAutoFit(IUserSettingsManagerExcel settings, Microsoft.Office.Interop.Excel.Range range = null)
        {
            if (range == null)
            {
                // The as cast yields null when the selection is not a cell range, such as a
                // selected shape, and then nothing is fitted.
                range = ConstantsExcel.Instance.Application.Selection as Microsoft.Office.Interop.Excel.Range;
            }
            if (range != null && settings.IsAutoFitActive)
            {
                // Fits whole columns, so one selected cell resizes its entire column.
                range.EntireColumn.AutoFit();
            }
        }
        #endregion
    }
}
