/*
 * Holds a shortcut as modifier flags plus a WPF Key, writes it as text such as "Ctrl+Shift+E", and
 * reads that text back with TryParse, so shortcuts can be stored as text and compared with
 * Matches. The key's display text is fixed at construction. Digit keys show as the digit, plus and
 * minus show as the sign, and other keys show their enum name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using PuCommon.Model.IO;
using PuCommon.Model.Localization;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// A keyboard shortcut as text, such as "Ctrl+Shift+E": the modifiers in the order Ctrl, Shift,
    /// Alt, then the key.
    /// </summary>
    public class KeyString : ILocalizedString
    {
        private const string Separator = "+";

        public KeyString(ModifierKeys modifiers, Key key)
        {
            Modifiers = modifiers;
            Key = key;
            KeyText = GetKeyText(key);
        }

        /// <summary>
        /// Any value other than Keys.Plus gives OemMinus and "-". The text is set here because the
        /// enum names of these keys are not the signs.
        /// </summary>
        public KeyString(ModifierKeys modifiers, Keys key)
        {
            Modifiers = modifiers;
            Key = key == Keys.Plus ? Key.OemPlus : Key.OemMinus;
            KeyText = key == Keys.Plus ? "+" : "-";
        }

        public ModifierKeys Modifiers { get; }

        public Key Key { get; }

        private string KeyText { get; }

        /// <summary>
        /// Comparison is exact, so Ctrl+Shift+E does not match Ctrl+E.
        /// </summary>
        public bool Matches(ModifierKeys modifiers, Key key) => Modifiers == modifiers && Key == key;

        public string GetString() => GetStringInvariant();

        public string GetStringInvariant()
        {
            var parts = new List<string>();
            if ((Modifiers & ModifierKeys.Control) != 0) parts.Add("Ctrl");
            if ((Modifiers & ModifierKeys.Shift) != 0) parts.Add("Shift");
            if ((Modifiers & ModifierKeys.Alt) != 0) parts.Add("Alt");
            // Win comes last among the modifiers, after Alt.
            if ((Modifiers & ModifierKeys.Windows) != 0) parts.Add("Win");
            parts.Add(KeyText);
            return string.Join(Separator, parts);
        }

        public override string ToString() => GetString();

        /// <summary>
        /// Reads a shortcut written by <see cref="GetStringInvariant"/>; false for any other text.
        /// </summary>
        public static bool TryParse(string text, out KeyString keyString)
        {
            keyString = null;
            if (string.IsNullOrWhiteSpace(text)) return false;
            var modifiers = ModifierKeys.None;
            var rest = text.Trim();
            // Each pass peels one known modifier off the front. For "Ctrl+Shift+E" the loop takes
            // Ctrl, then Shift, and then "E" has no separator and becomes the key.
            while (true)
            {
                var separator = rest.IndexOf(Separator, StringComparison.Ordinal);
                // A separator at the start, or as the last character, ends the loop. For "Ctrl++"
                // this leaves "+" as the key; for "Ctrl+" the whole text stays and fails to parse.
                if (separator <= 0 || separator == rest.Length - 1) break;
                var part = rest.Substring(0, separator);
                if (part.Equals("Ctrl", StringComparison.OrdinalIgnoreCase)) modifiers |= ModifierKeys.Control;
                else if (part.Equals("Shift", StringComparison.OrdinalIgnoreCase)) modifiers |= ModifierKeys.Shift;
                else if (part.Equals("Alt", StringComparison.OrdinalIgnoreCase)) modifiers |= ModifierKeys.Alt;
                else if (part.Equals("Win", StringComparison.OrdinalIgnoreCase)) modifiers |= ModifierKeys.Windows;
                else break;
                rest = rest.Substring(separator + 1);
            }
            if (rest == "+") { keyString = new KeyString(modifiers, Keys.Plus); return true; }
            if (rest == "-") { keyString = new KeyString(modifiers, Keys.Hyphen); return true; }
            // "5" becomes "D5" so that Enum.TryParse finds Key.D5, and GetKeyText turns it back
            // into "5".
            if (rest.Length == 1 && char.IsDigit(rest[0])) rest = "D" + rest;
            if (!Enum.TryParse(rest, true, out Key key)) return false;
            keyString = new KeyString(modifiers, key);
            return true;
        }

        private static string GetKeyText(Key key)
        {
            // Key.D7 gives '0' + 7, which is the character 7.
            if (key >= Key.D0 && key <= Key.D9) return ((char)('0' + (key - Key.D0))).ToString();
            return key.ToString();
        }
    }
}
