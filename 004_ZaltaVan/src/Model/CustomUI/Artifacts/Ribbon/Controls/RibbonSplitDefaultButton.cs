/*
 * A RibbonButton subclass that adds no members and, unlike its sibling buttons, has no GetVisible
 * callback.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Localization;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonSplitDefaultButton : RibbonButton
    {
        public RibbonSplitDefaultButton()
        {
        }

        /// <summary>
        /// Uses the base's shorter overload, which supplies string.Empty as the keytip.
        /// userSettings defaults to null and is passed on unchanged.
        /// </summary>
        public RibbonSplitDefaultButton(
            string id,
            ILocalizedString localizedLabel,
            ILocalizedString shortDescription,
            ILocalizedString longDescription,
            string imageName,
            IPuAction action,
            IUserSettingsManagerPu userSettings = null)
            : base(id, localizedLabel, shortDescription, longDescription, imageName, action, userSettings)
        {
        }

        /// <summary>
        /// Passes the keytip and all other arguments to the base's full constructor, which checks
        /// the action before any wiring.
        /// </summary>
        public RibbonSplitDefaultButton(
            string id,
            ILocalizedString localizedLabel,
            ILocalizedString shortDescription,
            ILocalizedString longDescription,
            string keyTip,
            string imageName,
            IPuAction action,
            IUserSettingsManagerPu userSettings = null)
            : base(id, localizedLabel, shortDescription, longDescription, keyTip, imageName, action, userSettings)
        {
        }
    }
}
