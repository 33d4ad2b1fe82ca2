/*
 * Supplies default keyboard shortcuts for PowerPoint actions by overriding the shared provider's
 * per-id lookup. Every default defined here is Control plus Shift with a letter or a top-row
 * digit. Any id without a case is delegated to the base provider, so this class only adds or
 * replaces defaults. The shortcut settings register is passed through to the base unchanged.
 */
using System.Windows.Input;
using ZaltaVan.Model.Actions.Keyboard;
using PuCommon.Model.Actions;
using PuCommon.Model.IO;
using ZaltaVan.Model.UserSettings;

namespace SydaRel.Model.Actions
{
    /// <summary>
    /// Only GetDefaultKeys is overridden; everything else the provider does is inherited.
    /// </summary>
    internal class PptKeysProvider : PuKeysProvider
    {

        /// <summary>
        /// Keeps no state of its own; the register goes straight to the base constructor.
        /// </summary>
        public PptKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister)
            : base(shortcutSettingsRegister)
        {
        }

        /// <summary>
        /// For example, STACK_TOP returns Ctrl+Shift+T, and SELECT_SAME_NAME has no case here, so
        /// the base provider decides its default.
        /// </summary>
        public override PuKeys GetDefaultKeys(string actionId)
        {
            // Within this switch no two cases share a key combination, but the base provider's
            // defaults are not checked against them here.
            switch (actionId)
            {
                case PptActionsIds.SAVE_IN_LIBRARY:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.I));
                case PptActionsIds.OPEN_AGENDA_PANE:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.A));
                case PptActionsIds.SMART_PAINTER_COPY:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.U));
                case PptActionsIds.SMART_PAINTER_APPLY:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.Z));
                // Key.D1 to D9 are the WPF main-keyboard digits, so the nine cases from here down
                // take Ctrl+Shift+1 through Ctrl+Shift+9 in sequence.
                case PptActionsIds.INCREASE_HORIZONTAL_SPACING:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.D1));
                case PptActionsIds.DECREASE_HORIZONTAL_SPACING:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.D2));
                case PptActionsIds.INCREASE_VERTICAL_SPACING:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.D3));
                case PptActionsIds.DECREASE_VERTICAL_SPACING:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.D4));
                case PptActionsIds.VERTICAL_SYMMETRY:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.D5));
                case PptActionsIds.HORIZONTAL_SYMMETRY:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.D6));
                case PptActionsIds.UN_MERGE_SHAPES_WITH_TEXT:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.D7));
                case PptActionsIds.MERGE_SHAPES_WITH_TEXT:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.D8));
                case PptActionsIds.STRAIGHTEN_LINE:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.D9));
                // Of the swap ids, only the top-left anchor has a default here.
                case PptActionsIds.SWAP_TOP_LEFT_ANCHOR:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.P));
                case PptActionsIds.OPEN_ORGANIZE_VIEW:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.O));
                case PptActionsIds.SET_SAME_SIZE:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.M));
                case PptActionsIds.LOCK_ASPECT_RATIO:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.Q));
                case PptActionsIds.UPDATE_ALL_LINKS:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.X));
                case PptActionsIds.INSERT_STICKY_NOTES:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.N));
                case PptActionsIds.STACK_LEFT:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.L));
                case PptActionsIds.STACK_RIGHT:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.R));
                case PptActionsIds.STACK_TOP:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.T));
                case PptActionsIds.STACK_BOTTOM:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.B));
                // Delegating instead of returning null lets the base provider supply defaults
                // shared across hosts for ids this class does not list.
                default:
                    return base.GetDefaultKeys(actionId);
            }
        }
    }
}
