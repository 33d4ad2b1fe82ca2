/*
 * Builds a fixed set of hint notifications that advertise extra worksheet functions, with one hint
 * per translated message. GetUdfNotifications is the only entry point and holds no state, so each
 * call returns a fresh list that callers may change without affecting later calls.
 */
using PuCommon.Model.Notifications;
using System.Collections.Generic;
using ZaltaVan.Model.Notifications;

namespace ZalbeVik.Model.Notifications
{
    /// <summary>
    /// Static and stateless, so no instance or setup is needed before the method is called, and
    /// calls can come in any order.
    /// </summary>
    static class MarketingUdfNotifications
    {
        /// <summary>
        /// Returns twelve HintNotification objects typed as the NotificationImpl base, so a caller
        /// can merge them with other notification kinds in one sequence. The collection is a List,
        /// but the signature only exposes enumeration.
        /// </summary>
        public static IEnumerable<NotificationImpl> GetUdfNotifications()
        {
            // Each message text is read from the translation properties when this line runs, not
            // when the class loads. The list keeps its written order: the general introduction
            // comes first, followed by the hints for single functions. A new hint needs a matching
            // property in the translations class and one more entry here.
            return new List<NotificationImpl>
            {
                    new HintNotification(PuTranslations.Properties.Translations.HINT_NOTIFICATION_DID_YOU_KNOW_THAT_POWER_USER_BRINGS_POWERFUL_NEW_FUNCTIONS_INTO_EXCEL_SAVE_TIME_WITH_SUMCOLOR_COUNTCOLOR_COUNTUNIQUE_COUNTVISIBLE_ISMERGED_HASFORMULAS_AND_A_LOT_MORE),
                    new HintNotification(PuTranslations.Properties.Translations.HINT_NOTIFICATION_THE_COUNTCOLOR_FUNCTION_LETS_YOU_COUNT_THE_NUMBER_OF_CELLS_WITH_A_SPECIFIC_COLOR_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS),
                    new HintNotification(PuTranslations.Properties.Translations.HINT_NOTIFICATION_THE_SUMCOLOR_FUNCTION_LETS_YOU_SUM_CELLS_WITH_A_SPECIFIC_COLOR_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS),
                    new HintNotification(PuTranslations.Properties.Translations.HINT_NOTIFICATION_THE_LASTROWNUMBER_FUNCTION_WILL_GIVE_YOU_THE_NUMBER_OF_THAT_LAST_ROW_WITH_DATA_IN_YOUR_SHEET_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS),
                    new HintNotification(PuTranslations.Properties.Translations.HINT_NOTIFICATION_THE_LASTCOLUMNNUMBER_FUNCTION_WILL_GIVE_YOU_THE_NUMBER_OF_THAT_LAST_ROW_WITH_DATA_IN_YOUR_SHEET_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS),
                    new HintNotification(PuTranslations.Properties.Translations.HINT_NOTIFICATION_THE_ISMERGED_FUNCTION_LETS_YOU_CHECK_IF_A_CELL_IS_MERGED_OR_NOT_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS),
                    new HintNotification(PuTranslations.Properties.Translations.HINT_NOTIFICATION_THE_ISFORMULA_FUNCTION_LETS_YOU_CHECK_IF_A_CELL_CONTAINS_FORMULAS_OR_VALUES_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS),
                    new HintNotification(PuTranslations.Properties.Translations.HINT_NOTIFICATION_THE_SUMFROMALLSHEETS_FUNCTION_LETS_YOU_SUM_A_RANGE_FOR_ALL_SHEETS_IN_YOUR_WORKBOOK_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS),
                    new HintNotification(PuTranslations.Properties.Translations.HINT_NOTIFICATION_USE_THE_VLOOKUP_MAX_AND_VLOOKUP_MIN_FUNCTIONS_TO_GET_THE_MAXIMUM_MINIMUM_OF_ALL_LOOKUP_RESULTS),
                    new HintNotification(PuTranslations.Properties.Translations.HINT_NOTIFICATION_THE_COUNTUNIQUE_FUNCTION_LETS_YOU_COUNT_THE_NUMBER_OF_UNIQUE_VALUES_IN_A_RANGE_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS),
                    new HintNotification(PuTranslations.Properties.Translations.HINT_NOTIFICATION_THE_USEDRANGE_FUNCTION_WILL_GIVE_YOU_THE_ADDRESS_OF_THE_ENTIRE_RANGE_BEING_USED_IN_YOUR_SHEET_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS),
                    new HintNotification(PuTranslations.Properties.Translations.HINT_NOTIFICATION_YOU_CAN_CALCULATE_COMPOUND_ANNUAL_GROWTH_RATE_WITH_POWER_USER_S_CAGR_FUNCTION)
            };
        }
    }
}
