/*
 * Wraps an Office control id as an action. Execute clicks the control as a button or toggle
 * button, depending on the kind string given to the constructor. Its shortcut is always empty and
 * cannot be edited, and the shortcut-changing methods do nothing.
 */
using System.ComponentModel;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;


namespace ZaltaVan.ViewModels.FindCommand
{
    class GenericFindAction : IPuAction
    {
        private readonly string _genericAction;
        private readonly string _controlId;
        private readonly IOfficeActionManager _actionManager;
        private readonly ICustomUiUpdater _customUiUpdater;

        public GenericFindAction(string genericAction, string controlId,
            IOfficeActionManager actionManager, ICustomUiUpdater customUiUpdater)
        {
            _genericAction = genericAction;
            _controlId = controlId;
            _actionManager = actionManager;
            _customUiUpdater = customUiUpdater;
        }

        public string Name => _controlId;

        /// <summary>
        /// Returns true for every key.
        /// </summary>
        public bool AcceptKeys(System.Windows.Input.ModifierKeys keyModifier, System.Windows.Input.Key key,
            bool previousKeyStateIsDown)
        {
            return true;
        }

        public void Execute()
        {
            // "Button" raises a plain click. "ToggleButton" passes true as the pressed state, then
            // invalidates the control so its displayed state refreshes. Any other string throws.
            switch (_genericAction)
            {
                case "Button":
                    _actionManager.OnButtonClick(_controlId);
                    break;

                case "ToggleButton":
                    _actionManager.OnToggleButtonClicked(_controlId, true);
                    _customUiUpdater.InvalidateControl(_controlId);
                    break;

                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        public string GetKeyboardShortcut()
        {
            return string.Empty;
        }

        public string GetKeyboardShortcutInvariant()
        {
            return string.Empty;
        }

        public string GetHelpLink()
        {
            return string.Empty;
        }

        /// <summary>
        /// False makes EditKeysViewModel cancel every shortcut edit for this action.
        /// </summary>
        public bool IsKeysEditable => false;

        public void ModifyKeyboardShortcut(PuKeys newKeys)
        {
        }

        public void RemoveKeyboardShortcut()
        {
        }

        public bool IsDefaultKeysAutoRestored => false;
    }
}
