/*
 * Maps a fixed set of action ids to the default key chords an English-layout Office host expects,
 * such as Ctrl+B for bold or Shift+F7 for the command center. The class stays abstract and passes
 * the shortcut settings register to its base unchanged. Its only logic is the id lookup in
 * GetDefaultKeys, which returns null for any id it does not list.
 */
using System.Windows.Input;
using ZaltaVan.Model.Actions;
using PuCommon.Model.IO;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.Actions.Keyboard
{
    public abstract class EnglishMsoKeysProvider : KeysProvider
    {
        protected EnglishMsoKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister) : base(
            shortcutSettingsRegister)
        {
        }

        /// <summary>
        /// Compares the id by string equality against each MsoActionIds constant in turn, so the
        /// first matching branch wins. Each call builds a new PuKeys around a single KeyString
        /// rather than handing out a shared instance.
        /// </summary>
        public override PuKeys GetDefaultKeys(string actionId)
        {
            PuKeys ret;

            if (actionId == MsoActionIds.KeyBold)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.Control, Key.B));
            }
            else if (actionId == MsoActionIds.KeyItalic)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.Control, Key.I));
            }
            else if (actionId == MsoActionIds.KeyUnderline)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.Control, Key.U));
            }
            else if (actionId == MsoActionIds.KeyCopy)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.Control, Key.C));
            }
            else if (actionId == MsoActionIds.KeyCut)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.Control, Key.X));
            }
            else if (actionId == MsoActionIds.KeyPaste)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.Control, Key.V));
            }
            else if (actionId == MsoActionIds.KeyOpenPowerUserTab)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Alt, Key.D));
            }
            else if (actionId == MsoActionIds.KeyExpandAllSectionsPowerUserTab)
            {
                // Expand and collapse share Ctrl+Shift and differ only in the key, taken here from
                // Keys rather than from Key.
                ret = new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Keys.Plus));
            }
            else if (actionId == MsoActionIds.KeyCollapseAllSectionsPowerUserTab)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Keys.Hyphen));
            }
            else if (actionId == MsoActionIds.KeyTraverseTabs)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.Shift, Key.Tab));
            }
            else if (actionId == MsoActionIds.KeyTraverseElementsOfTabHeader)
            {
                // Plain Tab and plain F7 carry no modifier, and
                // PuKeyboardShortcutsDispatcher.Dispatch returns false for any press without one,
                // so these two defaults never fire through that dispatcher.
                ret = new PuKeys(new KeyString(ModifierKeys.None, Key.Tab));
            }
            else if (actionId == MsoActionIds.KeyGoTo)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.Control, Key.G));
            }
            else if (actionId == MsoActionIds.KeyGoToPrevious)
            {
                // Going to the previous location is the Ctrl+G chord with Shift added.
                ret = new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.G));
            }
            else if (actionId == MsoActionIds.KeySpellCheck)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.None, Key.F7));
            }
            else if (actionId == MsoActionIds.KeyOpenCommandCenter)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.Shift, Key.F7));
            }
            else if (actionId == MsoActionIds.KeyHighlightSpecialText)
            {
                ret = new PuKeys(new KeyString(ModifierKeys.Control, Key.T));
            }
            else
            {
                // Null, not PuKeys.Empty, marks an id with no default, so callers must check the
                // result for null.
                ret = null;
            }

            return ret;
        }
    }
}
