/*
 * Adapts an Office control id into a command-center action so it can be run by id. Execute
 * dispatches on the action kind string given at construction. "Button" clicks the control, and
 * "Toggle" reports the toggle as true and invalidates the control so it is redrawn. Any other
 * string throws, but only when the action is executed. Every shortcut member returns empty or
 * false or does nothing, so these actions never carry a keyboard shortcut.
 */
using System.ComponentModel;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.CommandCenter
{
    internal class GenericFindAction : IPuAction
    {
        #region Fields

        private readonly IOfficeActionManager _actionManager;
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly string _genericAction;

        #endregion

        #region Constructors

        public GenericFindAction(string genericAction, string controlId, IOfficeActionManager actionManager, ICustomUiUpdater customUiUpdater)
        {
            _genericAction = genericAction;
            Name = controlId;
            _actionManager = actionManager;
            _customUiUpdater = customUiUpdater;
            
        }

        #endregion


        #region Implementation of IPuAction

        public string Name { get; }
        /// <summary>
        /// Returns true for every key and modifier, so key input never filters this action out.
        /// </summary>
        public bool AcceptKeys(System.Windows.Input.ModifierKeys keyModifier, System.Windows.Input.Key key)
        {
            return true;
        }

        public void Execute(object argument)
        {
            switch (_genericAction)
            {
                case "Button":

                    _actionManager.OnButtonClick(Name);
                    break;
                case "Toggle":

                    // Always passes true rather than reading the current state, then invalidates
                    // the control so Office re-queries it.
                    _actionManager.OnToggleButtonClicked(Name, true);
                    _customUiUpdater.InvalidateControl(Name);
                    break;

                default:
                    // Raised at execution, not construction, for any kind other than the two
                    // exact, case-sensitive strings.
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

        #region Implementation of IHasKeyboardShortcut

        public bool IsKeysEditable
        {
            get { return false; }
        }

        public void ModifyKeyboardShortcut(PuKeys newKeys)
        {

        }

        public void RemoveKeyboardShortcut()
        {
            
        }

        public bool IsDefaultKeysAutoRestored
        {
            get { return false; }
        }

        #endregion
        
        #endregion
    }

}
