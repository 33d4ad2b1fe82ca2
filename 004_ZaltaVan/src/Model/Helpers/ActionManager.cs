/*
 * Base class for ribbon callbacks. Subclasses answer the per-control queries (pressed, enabled,
 * visible, size) and handle clicks, and they can first pass a clicked id to OnButtonClickBase.
 * That method handles the buttons shared by every ribbon by calling the matching
 * Notifications.Actions method. A true result means the id was handled; false leaves it to the
 * subclass. The gallery hooks handle nothing at this level.
 */
using System.Runtime.CompilerServices;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Notifications;

namespace ZaltaVan.Model.Helpers
{
    public abstract class ActionManager
    {
        public abstract bool IsPressed(string controlId);

        public abstract bool GetEnabled(string controlId);

        public abstract void OnToggleButtonClicked(Microsoft.Office.Core.IRibbonControl control, bool isPressed);

        public abstract void OnButtonClick(string controlId);

        public abstract bool GetVisible(string controlId);

        public abstract Microsoft.Office.Core.RibbonControlSize GetSize(string controlId);

        /// <summary>
        /// Gallery clicks shared by all ribbons; none at this level. Office action managers
        /// override these.
        /// </summary>
        protected virtual bool OnGalleryButtonClickBase() => false;

        protected virtual bool OnGalleryButtonClickBase(string controlId) => false;

        /// <summary>
        /// Logs the id first, then dispatches it. Matching is exact and case-sensitive, so
        /// "btnblogs" falls to the default.
        /// </summary>
        protected virtual bool OnButtonClickBase(string controlId)
        {
            LogHelper.Information(controlId);
            switch (controlId)
            {
                case "btnActivateLicense":
                    Notifications.Actions.ActivateLicense();
                    break;
                case "btnVersionStatus":
                    Notifications.Actions.ShowVersionStatus();
                    break;
                case "btnSendEndOfValidityEmail":
                    Notifications.Actions.SendEndOfValidityEmail();
                    break;
                case "btnOurOffers":
                    Notifications.Actions.GoToOurOffers();
                    break;
                case "btnUserGuide":
                    Notifications.Actions.OpenUserGuide();
                    break;
                case "btnBlogs":
                    Notifications.Actions.OpenBlogs();
                    break;
                // Two ids can share one action: the backstage entry and the settings button both
                // open the user settings dialog.
                case "BACKSTAGE_USER_SETTINGS":
                case "BTN_SETTINGS":
                    Notifications.Actions.OpenUserSettings();
                    break;
                case "btnDefaultInformation":
                case "btnAboutYourZaltaVanLicense":
                    Notifications.Actions.OpenAboutYourLicenseView();
                    break;
                // An unknown id changes nothing beyond the log line and returns false, so the
                // caller goes on with its own handling.
                default:
                    return false;
            }

            return true;
        }


    }
}
