/*
 * Builds support-article links by appending a page identifier and fixed tracking query parameters
 * to a base address. GetHelpLink maps three fixed action IDs to their translated help pages and
 * returns an empty string for any other ID.
 */
using PuCommon.Model.Contracts;
using System.Windows;
using PuTranslations.Properties;

namespace ZaltaVan.Model.Actions
{
    public static class HelpLinksHelper
    {
	    private const string WEBSITE_HELP_DATABASE_URL = "https://support.vendor.example/support/solutions/articles/";

        public static string GetCompleteHelpLink(string helpPage)
        {
            // The page is concatenated as is, with no escaping. For a page value P the result is
            // the base address, then P, then the query string. A null page concatenates as empty,
            // leaving only the base and the query.
            return WEBSITE_HELP_DATABASE_URL + helpPage + "?utm_campaign=&utm_source=internal_help_links&utm_medium=internal&utm_content=internal_help";
        }

        public static string GetHelpLink(string actionId)
        {
            string helpLink;
            switch (actionId)
            {
                case FixedActionId.ToggleTabExplorer:
                    helpLink = GetCompleteHelpLink(Translations.HelpPage_Action_Toggle_Tab_Explorer);
                    break;
                case FixedActionId.ToggleTaskPaneLibrary:
                    helpLink = GetCompleteHelpLink(Translations.HelpPage_Action_Toggle_Task_Pane_Library);
                    break;
                case FixedActionId.ToggleSmartResizing:
                    helpLink = GetCompleteHelpLink(Translations.HelpPage_Action_Toggle_Smart_Resizing);
                    break;
                // Unknown IDs produce an empty string, not null, so a result always comes back.
                default:
                    helpLink = string.Empty;
                    break;
            }

            return helpLink;
        }
    }
}
