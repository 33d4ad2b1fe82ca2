/*
 * A toggle-button element whose full constructor checks the action, then wires label, supertip,
 * image, pressed state and screentip as delegates and routes execution to the action. Unlike
 * RibbonButton, it derives from ControlBase, sets its Name to "toggleButton", and declares its own
 * OnAction and label members. The shorter constructor only supplies an empty keytip.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Contracts;
using PuCommon.Model.Localization;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public partial class RibbonToggleButton : ControlBase, ISupportId, ISupportProperty, ISupportGetImage, ISupportLabel,
                                      ISupportGetLabel, ISupportScreentip, ISupportGetScreentip, ISupportSupertip,
                                      ISupportGetSupertip, ISupportKeytip, ISupportOnAction, ISupportIsPressed,
                                      ISupportGetEnabled, IControlDescription, IControlAction
    {
        public RibbonToggleButton()
        {
            this.Name = "toggleButton";
        }

        /// <summary>
        /// Forwards to the full constructor with string.Empty as the keytip.
        /// </summary>
        public RibbonToggleButton(
            string id,
            ILocalizedString localizedLabel,
            ILocalizedString shortDescription,
            ILocalizedString longDescription,
            string imageName,
            Func<bool> funcIsPressed,
            IPuAction action,
            IUserSettingsManagerPu userSettings = null)
            : this(id, localizedLabel, shortDescription, longDescription, string.Empty, imageName, funcIsPressed, action, userSettings)
        {
        }

        /// <summary>
        /// Chains to this() first, so Name is set before the check and the wiring below.
        /// </summary>
        public RibbonToggleButton(
            string id,
            ILocalizedString localizedLabel,
            ILocalizedString shortDescription,
            ILocalizedString longDescription,
            string keytip,
            string imageName,
            Func<bool> funcIsPressed,
            IPuAction action,
            IUserSettingsManagerPu userSettings = null)
            : this()
        {
            // Runs before any assignment because action is captured below by both ExecuteAction
            // and GetScreentip.
            PuContract.RequiresNotNull(PuContract.CheckParam(action, nameof(action)));

            this.Id = id;
            this.ShortDescription = shortDescription;
            this.LongDescription = longDescription;

            this.GetLabel = localizedLabel.GetString;
            this.GetSupertip = longDescription.GetString;
            this.GetImage = () => imageName;
            // The pressed-state delegate is stored as given with no check, so a null funcIsPressed
            // leaves IsPressed null.
            this.IsPressed = funcIsPressed;
            this.Keytip = keytip;

            this.PuAction = action;
            // Execute receives null as its parameter each time the toggle runs its action.
            this.ExecuteAction = () => action.Execute(null);
            // Uses the constant from RibbonControlsBuilder, not the CustomUiControlsBuilder
            // constant that RibbonButton uses.
            this.OnAction = RibbonControlsBuilder.RIBBON_DEFAULT_ACTION_TOGGLE_BUTTON;

            // Reads ShortDescription on each call and appends the action's shortcut. userSettings
            // may be null through the parameter default and is passed on as given.
            this.GetScreentip = () => this.ShortDescription.GetString().AppendShortcut(action, userSettings);
        }

        public bool IsImageMso { get; set; }

        public IPuAction PuAction { get; }

        public ILocalizedString ShortDescription { get; }

        public ILocalizedString LongDescription { get; }

        /// <summary>
        /// GetEnabled, Label, Screentip and Supertip are not set by any constructor and stay at
        /// their defaults until assigned.
        /// </summary>
        public Func<bool> GetEnabled { get; set; }

        public Func<string> GetImage { get; set; }

        public Func<string> GetLabel { get; set; }

        public Func<string> GetScreentip { get; set; }

        public Func<string> GetSupertip { get; set; }

        public string Id { get; set; }

        public bool IsIdMso { get; set; }

        public Func<bool> IsPressed { get; set; }

        public string Keytip { get; set; }

        public string Label { get; set; }

        public string OnAction { get; set; }

        public string Screentip { get; set; }

        public string Supertip { get; set; }
    }
}
