/*
 * A toggle-button subclass that adds only a GetVisible callback, which stays null until assigned.
 * Unlike the in-group variant, it has no constructor that omits the keytip.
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
    public class RibbonToggleButtonInRibbon : RibbonToggleButton, ISupportGetVisible, ISupportProperty
    {
        public RibbonToggleButtonInRibbon()
        {
        }

        /// <summary>
        /// All arguments pass straight to the base's full constructor, so a caller with no keytip
        /// must pass one explicitly, for example string.Empty.
        /// </summary>
        public RibbonToggleButtonInRibbon(
            string id,
            ILocalizedString localizedLabel,
            ILocalizedString shortDescription,
            ILocalizedString longDescription,
            string keytip,
            string imageName,
            Func<bool> funcIsPressed,
            IPuAction action,
            IUserSettingsManagerPu userSettings = null)
            : base(id, localizedLabel, shortDescription, longDescription, keytip, imageName, funcIsPressed, action, userSettings)
        {
        }

        public Func<bool> GetVisible { get; set; }
    }
}
