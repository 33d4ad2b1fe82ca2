/*
 * A RibbonButton subclass that adds only a GetVisible callback.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Localization;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonClassicButton : RibbonButton, ISupportGetVisible, ISupportProperty
    {
        public RibbonClassicButton()
        {
        }

        /// <summary>
        /// Goes through the base's shorter overload, which fills in string.Empty as the keytip
        /// before the action check and the wiring run. userSettings defaults to null and reaches
        /// AppendShortcut unchanged.
        /// </summary>
        public RibbonClassicButton(
            string id,
            ILocalizedString localizedLabel,
            ILocalizedString shortDescription,
            ILocalizedString longDescription,
            string imageName,
            IPuAction action,
            IUserSettingsManagerPu userSettings = null)
            :
                base(id, localizedLabel, shortDescription, longDescription, imageName, action, userSettings)
        {
        }

        /// <summary>
        /// The keytip form: hands every argument straight to the base's full constructor.
        /// </summary>
        public RibbonClassicButton(
            string id,
            ILocalizedString localizedLabel,
            ILocalizedString shortDescription,
            ILocalizedString longDescription,
            string keyTip,
            string imageName,
            IPuAction action,
            IUserSettingsManagerPu userSettings = null)
            :
                base(id, localizedLabel, shortDescription, longDescription, keyTip, imageName, action, userSettings)
        {
        }

        /// <summary>
        /// Neither constructor sets this, so it stays null unless a caller assigns it.
        /// </summary>
        public Func<bool> GetVisible { get; set; }
    }
}
