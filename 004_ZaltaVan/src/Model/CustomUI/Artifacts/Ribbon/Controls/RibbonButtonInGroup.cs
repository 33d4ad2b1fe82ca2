/*
 * A concrete RibbonButton for buttons placed in a group, adding size and visibility callbacks that
 * stay null until assigned. Both parameterized constructors go straight to the base constructor
 * that checks the action, and userSettings defaults to null.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Contracts;
using PuCommon.Model.Localization;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonButtonInGroup : RibbonButton, ISupportGetVisible, ISupportProperty, ISupportGetSize
    {
        public RibbonButtonInGroup()
        {
        }

        /// <summary>
        /// The form without a keytip: passes string.Empty as the keytip directly, which gives the
        /// same result as the base's shorter overload.
        /// </summary>
        public RibbonButtonInGroup(
            string id,
            ILocalizedString localizedLabel,
            ILocalizedString shortDescription,
            ILocalizedString longDescription,
            string imageName,
            IPuAction action,
            IUserSettingsManagerPu userSettings = null)
            : base(id, localizedLabel, shortDescription, longDescription, string.Empty, imageName, action, userSettings)
        {
        }

        public RibbonButtonInGroup(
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

        /// <summary>
        /// Unlike the label and image delegates, GetSize and GetVisible are not set by any
        /// constructor here.
        /// </summary>
        public Func<PuRibbonControlSize> GetSize { get; set; }

        public Func<bool> GetVisible { get; set; }
    }
}
