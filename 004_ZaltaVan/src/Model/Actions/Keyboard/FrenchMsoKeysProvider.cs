/*
 * Supplies built-in default keyboard shortcuts by matching an action identifier against a fixed
 * set of names and returning a one-chord PuKeys, or null when the name is unknown. The class is
 * abstract, so concrete providers derive from it, and its constructor only passes the shortcut
 * settings register on to KeysProvider.
 */
namespace ZaltaVan.Model.Actions.Keyboard
{
    using ZaltaVan.Model.Actions;
    using PuCommon.Model.Localization;
    using System.Windows.Input;
    using PuCommon.Model.IO;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Actions;

    public abstract class FrenchMsoKeysProvider : KeysProvider
    {
        protected FrenchMsoKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister) : base(shortcutSettingsRegister)
        {
        }

        #region IKeysProvider

        /// <summary>
        /// Comparisons are exact and case-sensitive; the first matching identifier returns, and
        /// every call builds a new PuKeys instance.
        /// </summary>
        public override PuKeys GetDefaultKeys(string actionId)
        {
            // Bold uses Control+G here, not Control+B.
            if (actionId == "BoldTexts")
            {
                return new PuKeys(new KeyString(ModifierKeys.Control, Key.G));
            }

            if (actionId == "ItalicTexts")
            {
                return new PuKeys(new KeyString(ModifierKeys.Control, Key.I));
            }

            if (actionId == "UnderlineTexts")
            {
                return new PuKeys(new KeyString(ModifierKeys.Control, Key.U));
            }

            if (actionId == "CopyCells")
            {
                return new PuKeys(new KeyString(ModifierKeys.Control, Key.C));
            }

            if (actionId == "CutCells")
            {
                return new PuKeys(new KeyString(ModifierKeys.Control, Key.X));
            }

            if (actionId == "PasteCells")
            {
                return new PuKeys(new KeyString(ModifierKeys.Control, Key.V));
            }

            if (actionId == "DuplicateCells")
            {
                // Modifier flags are OR-ed, so this chord needs Control and Alt held together with
                // D.
                return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Alt, Key.D));
            }

            if (actionId == "ReplaceCellsText")
            {
                return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.H));
            }

            if (actionId == "InsertLink")
            {
                return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.K));
            }

            // PreviousCell and NextCell share Tab and differ only by Shift.
            if (actionId == "PreviousCell")
            {
                return new PuKeys(new KeyString(ModifierKeys.Shift, Key.Tab));
            }

            if (actionId == "NextCell")
            {
                return new PuKeys(new KeyString(ModifierKeys.None, Key.Tab));
            }

            if (actionId == "Spelling")
            {
                return new PuKeys(new KeyString(ModifierKeys.None, Key.F7));
            }

            if (actionId == "Thesaurus")
            {
                return new PuKeys(new KeyString(ModifierKeys.Shift, Key.F7));
            }

            // InsertComment takes Control+T.
            if (actionId == "InsertComment")
            {
                return new PuKeys(new KeyString(ModifierKeys.Control, Key.T));
            }

            // Null means no default exists for the identifier, including null or misspelled names,
            // so callers must check before using the result.
            return null;
        }
        #endregion
    }
}
