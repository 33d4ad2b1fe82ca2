/*
 * Resolves each command's shortcut in three layers, checked as user, then shared, then default.
 * User and shared entries are keyed by prefix plus command id; defaults use the bare id. Both
 * files are read once when the register is built, and the shared one is read again only through
 * UseSharedShortcutSettings. Save merges user changes into the file, keeping other prefixes'
 * entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using PuCommon.Model.Actions;
using PuCommon.Model.Logging;
using ZaltaVan.Model.FileTemplates;

namespace ZaltaVan.Model.UserSettings
{
    /// <summary>
    /// The keyboard shortcuts of one application: the defaults its actions declare, the company's
    /// shared shortcuts (read only) and the user's own ones, kept in the user's shortcut file as
    /// JSON ("prefix.commandId": "Ctrl+Shift+E"; an empty text is a removed shortcut). A change is
    /// written at once and pushed to the registered actions.
    /// </summary>
    public class ShortcutSettingsRegister : IShortcutSettingsRegister
    {
        private readonly string _prefix;
        private readonly string _filePath;
        private readonly string _sharedFilePath;
        private readonly IPuActionRegister _actionRegister;
        private readonly Dictionary<string, PuKeys> _defaultShortcuts = new Dictionary<string, PuKeys>();
        private Dictionary<string, string> _userShortcuts;
        private Dictionary<string, string> _sharedShortcuts;

        public ShortcutSettingsRegister(string prefix, string filePath) : this(prefix, filePath, null, null)
        {
        }

        public ShortcutSettingsRegister(string prefix, string filePath, string sharedFilePath, IPuActionRegister actionRegister)
        {
            // A null prefix becomes empty, and an empty prefix matches every key in the files.
            _prefix = prefix ?? string.Empty;
            _filePath = filePath;
            _sharedFilePath = sharedFilePath;
            _actionRegister = actionRegister;
            _userShortcuts = Read(_filePath);
            _sharedShortcuts = Read(_sharedFilePath);
        }

        public bool ShortcutExists(PuKeys shortcutKeys, out string commandId)
        {
            commandId = null;
            // A shortcut whose invariant text is empty never matches, so it is never reported as
            // taken.
            if (shortcutKeys == null || string.IsNullOrEmpty(shortcutKeys.ToStringInvariant())) return false;
            // Ids come defaults first, then user, then shared, and the first one whose effective
            // shortcut equals the keys wins. A default the user has overridden is compared by the
            // user's keys.
            foreach (var id in GetCommandIds())
            {
                if (shortcutKeys.Equals(GetShortcut(id)))
                {
                    commandId = id;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The user's shortcut, else the shared one, else the default; null when the command has none
        /// or the user removed it.
        /// </summary>
        public PuKeys GetShortcut(string commandId)
        {
            // An empty user entry makes ToKeys give null and still returns here, which is how a
            // removal hides the shared and default shortcuts.
            if (_userShortcuts.TryGetValue(_prefix + commandId, out var user)) return ToKeys(user);
            if (_sharedShortcuts.TryGetValue(_prefix + commandId, out var shared)) return ToKeys(shared);
            return _defaultShortcuts.TryGetValue(commandId, out var defaultKeys) ? defaultKeys : null;
        }

        public void SetShortcut(string commandId, PuKeys shortcutKeys)
        {
            // Null keys are stored as empty text, which is the same as RemoveShortcut.
            _userShortcuts[_prefix + commandId] = shortcutKeys?.ToStringInvariant() ?? string.Empty;
            Save();
        }

        public void RemoveShortcut(string commandId)
        {
            _userShortcuts[_prefix + commandId] = string.Empty;
            Save();
        }

        public void SetDefaultShortcut(string commandId, PuKeys shortcutKeys)
        {
            _defaultShortcuts[commandId] = shortcutKeys;
        }

        public PuKeys RestoreDefaultShortcut(string commandId)
        {
            // Dropping the user entry lets the shared or default shortcut apply again, and the
            // return value is whichever of those now wins.
            _userShortcuts.Remove(_prefix + commandId);
            Save();
            return GetShortcut(commandId);
        }

        /// <summary>
        /// True while the user has not set a shortcut of their own for the command.
        /// </summary>
        public bool IsDefaultShortcutAssigned(string commandId) => !_userShortcuts.ContainsKey(_prefix + commandId);

        /// <summary>
        /// Compares only with the default layer, ignoring case, so a shared shortcut with the same
        /// text does not count.
        /// </summary>
        public bool IsDefaultShortcut(string commandId, string shortcutInvariant) =>
            _defaultShortcuts.TryGetValue(commandId, out var defaultKeys) &&
            string.Equals(defaultKeys.ToStringInvariant(), shortcutInvariant, StringComparison.OrdinalIgnoreCase);

        public void UseSharedShortcutSettings(bool useShared)
        {
            // Re-reading picks up a shared file replaced since startup; turning the layer off
            // empties only the in-memory copy.
            _sharedShortcuts = useShared ? Read(_sharedFilePath) : new Dictionary<string, string>();
            _actionRegister?.ShortcutSettingsRegisterChanged(this);
        }

        /// <summary>
        /// Prefixed keys are stripped back to ids: with prefix "ppt." the key "ppt.Paste" yields
        /// "Paste". Keys of other prefixes are skipped, and Distinct leaves one id per command.
        /// </summary>
        private IEnumerable<string> GetCommandIds() =>
            _defaultShortcuts.Keys
                .Concat(_userShortcuts.Keys.Concat(_sharedShortcuts.Keys)
                    .Where(k => k.StartsWith(_prefix, StringComparison.Ordinal))
                    .Select(k => k.Substring(_prefix.Length)))
                .Distinct();

        private static PuKeys ToKeys(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            return KeyString.TryParse(text, out var keyString) ? new PuKeys(keyString) : new PuKeys(new NotLocalizedString(text));
        }

        private static Dictionary<string, string> Read(string filePath)
        {
            try
            {
                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    // A file holding JSON null becomes an empty dictionary; unreadable JSON is
                    // logged and also gives an empty one.
                    return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(filePath))
                           ?? new Dictionary<string, string>();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "Cannot read the shortcut settings " + filePath, true);
            }
            return new Dictionary<string, string>();
        }

        private void Save()
        {
            try
            {
                // Another application's entries in the same file are kept.
                var onFile = Read(_filePath);
                // All of this prefix's keys are cleared before its entries are written, so entries
                // dropped from memory also leave the file. With an empty prefix, every key
                // matches, and the file ends up holding only this register's entries.
                foreach (var key in onFile.Keys.Where(k => k.StartsWith(_prefix, StringComparison.Ordinal)).ToList()) onFile.Remove(key);
                foreach (var pair in _userShortcuts) onFile[pair.Key] = pair.Value;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_filePath)));
                File.WriteAllText(_filePath, JsonConvert.SerializeObject(onFile, Formatting.Indented));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "Cannot save the shortcut settings " + _filePath, true);
            }
            // This runs even when writing failed, so the actions still pick up the in-memory
            // change.
            _actionRegister?.ShortcutSettingsRegisterChanged(this);
        }
    }
}
