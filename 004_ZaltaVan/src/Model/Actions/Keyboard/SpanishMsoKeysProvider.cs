using System.Windows.Input;
using PuCommon.Model.Actions;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Model.Actions.Keyboard
{
    /// <summary>
    /// Default shortcuts for a Spanish keyboard layout: Ctrl+N bold (negrita), Ctrl+K italic (cursiva), Ctrl+S underline (subrayado), Ctrl+I go to (ir a); the other ids keep the English defaults.
    /// </summary>
    public abstract class SpanishMsoKeysProvider : EnglishMsoKeysProvider
    {
        protected SpanishMsoKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister) : base(shortcutSettingsRegister)
        {
        }

        public override PuKeys GetDefaultKeys(string actionId)
        {
            switch (actionId)
            {
                case MsoActionIds.KeyBold:
                    return new PuKeys(new KeyString(ModifierKeys.Control, Key.N));
                case MsoActionIds.KeyItalic:
                    return new PuKeys(new KeyString(ModifierKeys.Control, Key.K));
                case MsoActionIds.KeyUnderline:
                    return new PuKeys(new KeyString(ModifierKeys.Control, Key.S));
                case MsoActionIds.KeyGoTo:
                    return new PuKeys(new KeyString(ModifierKeys.Control, Key.I));
                default:
                    return base.GetDefaultKeys(actionId);
            }
        }
    }
}
