using System;
using System.Windows.Input;
using PuCommon.Model.Contracts;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// An action of the add-in: a delegate run under a name, with an optional shortcut and help page.
    /// Subclasses decide how the delegate is run (for instance only with a valid licence).
    /// </summary>
    public abstract class PuAction : IPuAction
    {
        private readonly Action _action;
        private readonly string _helpLink;
        private PuKeys _keys;

        protected PuAction(string name, PuKeys keys, Action action, string helpLink)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(action, nameof(action)));
            Name = name;
            _keys = keys ?? PuKeys.Empty;
            _action = action;
            _helpLink = helpLink;
        }

        protected PuAction(string name, Action action, string helpLink) : this(name, PuKeys.Empty, action, helpLink)
        {
        }

        public string Name { get; }

        public bool IsKeysEditable => true;

        public bool IsDefaultKeysAutoRestored => false;

        public bool AcceptKeys(ModifierKeys keyModifier, Key key) => _keys.Accept(keyModifier, key);

        public void Execute(object argument) => Execute(_action);

        /// <summary>
        /// Runs the action's delegate.
        /// </summary>
        protected abstract void Execute(Action action);

        public string GetKeyboardShortcut() => _keys.ToString();

        public string GetKeyboardShortcutInvariant() => _keys.ToStringInvariant();

        public string GetHelpLink() => _helpLink ?? string.Empty;

        public void ModifyKeyboardShortcut(PuKeys newKeys)
        {
            newKeys.CheckParam(nameof(newKeys)).RequiresNotNull();
            _keys = newKeys;
        }

        public void RemoveKeyboardShortcut() => _keys = PuKeys.Empty;
    }
}
