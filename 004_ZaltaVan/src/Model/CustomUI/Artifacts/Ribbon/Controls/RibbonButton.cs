/*
 * Abstract base for action-backed ribbon buttons. The full constructor checks the action, then
 * wires label, supertip, image and screentip as delegates and routes execution to the action. The
 * shorter constructor only supplies an empty keytip, and subclasses chain into either one. The
 * text delegates read the localized strings each time they run, so the text is not copied at
 * construction.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Contracts;
using PuCommon.Model.Localization;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public abstract partial class RibbonButton : Button, ISupportGetScreentip, ISupportProperty, ISupportScreentip, ISupportGetSupertip, ISupportSupertip, IControlDescription, IControlAction

    {
        protected RibbonButton()
        {
        }

        /// <summary>
        /// Forwards to the full constructor with string.Empty as the keytip.
        /// </summary>
        protected RibbonButton(
            string id,
            ILocalizedString localizedLabel,
            ILocalizedString shortDescription,
            ILocalizedString longDescription,
            string imageName,
            IPuAction action,
            IUserSettingsManagerPu userSettings)
            : this(id, localizedLabel, shortDescription, longDescription, string.Empty, imageName, action, userSettings)
        {
        }

        protected RibbonButton(
            string id,
            ILocalizedString localizedLabel,
            ILocalizedString shortDescription,
            ILocalizedString longDescription,
            string keyTip,
            string imageName,
            IPuAction action,
            IUserSettingsManagerPu userSettings)
            : this()
        {
            // The check comes before any assignment because action is captured below by both
            // ExecuteAction and GetScreentip.
            PuContract.RequiresNotNull(PuContract.CheckParam(action, nameof(action)));

            this.Id = id;
            this.ShortDescription = shortDescription;
            this.LongDescription = longDescription;

            this.GetLabel = localizedLabel.GetString;
            this.GetSupertip = longDescription.GetString;
            this.GetImage = () => imageName;
            this.Keytip = keyTip;

            this.PuAction = action;
            // The button passes no argument to its action: Execute always receives null.
            this.ExecuteAction = () => action.Execute(null);
            this.OnAction = CustomUiControlsBuilder.DEFAULT_ACTION_BUTTON;

            // Reads the ShortDescription property on each call and appends the action's shortcut.
            // userSettings is passed through as given, including null when a subclass's parameter
            // default is used.
            this.GetScreentip = () => ShortDescription.GetString().AppendShortcut(action, userSettings);
        }

        public IPuAction PuAction { get; }

        public ILocalizedString ShortDescription { get; }

        public ILocalizedString LongDescription { get; }

        public Func<string> GetScreentip { get; set; }

        public Func<string> GetSupertip { get; set; }

        public string Screentip { get; set; }

        public string Supertip { get; set; }
    }
}
