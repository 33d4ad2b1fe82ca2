/*
 * Wraps a built-in Office command, identified by its control ID (kept as Name), as an add-in
 * action with a configurable keyboard shortcut. Execute asks the subclass for the host's
 * CommandBars and calls ExecuteMso with that ID. Argument and COM exceptions from that call are
 * logged and not rethrown. The current keys start from the constructor value and can be replaced
 * or cleared. They are matched against key presses only when they differ from the defaults and the
 * action allows key editing.
 */
using System;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using System.Windows.Input;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.Actions
{
    public abstract class MsoAction : IPuAction
    {
        private readonly PuKeys _puDefaultKeys;

        private PuKeys _puKeys;

        protected MsoAction(string msoId, PuKeys puKeys, PuKeys puDefaultKeys, bool isKeysEditable = true)
        {
            IsKeysEditable = isKeysEditable;

            Name = msoId;
            _puDefaultKeys = puDefaultKeys;
            // A null argument becomes PuKeys.Empty, so the later Equals, Accept and ToString calls
            // always have an object to work on.
            _puKeys = puKeys ?? PuKeys.Empty;
        }

        public bool AcceptKeys(ModifierKeys keyModifier, Key key)
        {
            // If the current keys still equal the defaults, the method returns false whatever keys
            // are pressed. It does the same for non-editable actions. Only a customised shortcut
            // on an editable action reaches Accept.
            if (!_puKeys.Equals(_puDefaultKeys) && IsKeysEditable)
            {
                return _puKeys.Accept(keyModifier, key);
            }
            return false;
        }

        public string Name { get; }

        public void Execute(object argument)
        {
            try
            {
                GetCommandBars().ExecuteMso(Name);
            }
            catch (ArgumentException ex)
            {
                LogHelper.Error("Execution of " + Name + " action not available.");
                LogHelper.Error(ex);
            }
            catch (System.Runtime.InteropServices.COMException comEx)
            {
                LogHelper.Error("Execution of " + Name + " action not available.");
                LogHelper.Error(comEx);
            }
        }

        protected abstract Microsoft.Office.Core.CommandBars GetCommandBars();

        public string GetKeyboardShortcut()
        {
            return _puKeys.ToString();
        }

        public string GetKeyboardShortcutInvariant()
        {
            return _puKeys.ToStringInvariant();
        }

        public string GetHelpLink()
        {
            return string.Empty;
        }

        public bool IsKeysEditable { get; }

        public void ModifyKeyboardShortcut(PuKeys newKeys)
        {
            // Null is checked here. Clearing the shortcut goes through RemoveKeyboardShortcut
            // instead, which stores PuKeys.Empty.
            newKeys.CheckParam().RequiresNotNull();

            _puKeys = newKeys;
        }

        public void RemoveKeyboardShortcut()
        {
            _puKeys = PuKeys.Empty;
        }

        public bool IsDefaultKeysAutoRestored => true;
    }
}
