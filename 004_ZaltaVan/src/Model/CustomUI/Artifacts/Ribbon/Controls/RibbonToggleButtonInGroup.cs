/*
 * A toggle button for placement in a group that adds size and visibility callbacks, both null
 * until assigned. The parameterless constructor still runs the base one, so Name stays
 * "toggleButton".
 */
using System;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Localization;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonToggleButtonInGroup : RibbonToggleButton, ISupportGetVisible, ISupportProperty, ISupportGetSize
    {
        public RibbonToggleButtonInGroup()
        {
        }

        /// <summary>
        /// Goes through the base's overload without a keytip, which fills in string.Empty as the
        /// keytip. userSettings defaults to null.
        /// </summary>
        public RibbonToggleButtonInGroup(
            string id,
            ILocalizedString localizedLabel,
            ILocalizedString shortDescription,
            ILocalizedString longDescription,
            string imageName,
            Func<bool> funcIsPressed,
            IPuAction action,
            IUserSettingsManagerPu userSettings = null)
            : base(id, localizedLabel, shortDescription, longDescription, imageName, funcIsPressed, action, userSettings)
        {
        }

        /// <summary>
        /// The keytip form: every argument goes straight to the base's full constructor, which
        /// checks the action before any wiring.
        /// </summary>
        public RibbonToggleButtonInGroup(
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

        public Func<PuRibbonControlSize> GetSize { get; set; }

        public Func<bool> GetVisible { get; set; }
    }
}
