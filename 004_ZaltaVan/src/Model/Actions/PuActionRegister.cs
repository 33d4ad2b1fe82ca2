/*
 * Holds actions by id in a dictionary and resyncs their shortcuts when the shortcut settings
 * change. Registering rejects duplicate ids, lookup throws for unknown ids, and unregistering a
 * null or absent id does nothing. PuKeyboardShortcutsDispatcher walks GetActions to find the
 * action that accepts a key press.
 */
using ZaltaVan.Model.Actions;
using PuCommon.Model.Contracts;
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.Actions
{
    public class PuActionRegister : IPuActionRegister
    {
        private readonly Dictionary<string, IPuAction> _actionsById = new Dictionary<string, IPuAction>();

        /// <summary>
        /// Shortcuts are looked up by each action's Name, not by its registration id. A missing
        /// entry clears the action's keys instead of keeping its old ones.
        /// </summary>
        public void ShortcutSettingsRegisterChanged(IShortcutSettingsRegister shortcutSettingsRegister)
        {
            foreach (var keyboardShortcut in _actionsById.Values)
            {
                var puKeys = shortcutSettingsRegister.GetShortcut(keyboardShortcut.Name);

                if (puKeys != null)
                {
                    keyboardShortcut.ModifyKeyboardShortcut(puKeys);
                }
                else
                {
                    keyboardShortcut.RemoveKeyboardShortcut();
                }
            }
        }

        public void RegisterAction(string id, IPuAction action)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(action, "action"));

            // Checked first so the exception names the duplicate id, instead of coming from
            // Dictionary.Add.
            if (_actionsById.ContainsKey(id))
            {
                throw new ArgumentException("An action with the same id has already been registered " + id,
                    nameof(id));
            }

            _actionsById.Add(id, action);
        }

        public void UnregisterAction(string id)
        {
            // Skipped for null because Dictionary.Remove throws on a null key; an absent id just
            // returns false.
            if (id != null)
                _actionsById.Remove(id);
        }

        public IPuAction GetAction(string id)
        {
            if (_actionsById.TryGetValue(id, out var puAction))
            {
                return puAction;
            }

            throw new ArgumentException("No action with id " + id + " has been registered", nameof(id));
        }

        public IEnumerable<IPuAction> GetActions()
        {
            // Returns the live values collection, so registering or unregistering while a caller
            // enumerates it throws InvalidOperationException.
            return _actionsById.Values;
        }

        public bool IsRegistered(string id)
        {
            return _actionsById.ContainsKey(id);
        }
    }
}
