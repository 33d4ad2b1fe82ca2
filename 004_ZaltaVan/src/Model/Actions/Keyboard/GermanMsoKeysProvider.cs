using System.Windows.Input;
using PuCommon.Model.Actions;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Model.Actions.Keyboard
{
    /// <summary>
    /// Default shortcuts for a German keyboard layout: Ctrl+Shift+F bold (fett), Ctrl+Shift+K italic (kursiv), Ctrl+Shift+U underline (unterstrichen); the other ids keep the English defaults.
    /// </summary>
    public abstract class GermanMsoKeysProvider : EnglishMsoKeysProvider
    {
        protected GermanMsoKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister) : base(shortcutSettingsRegister)
        {
        }

        public override PuKeys GetDefaultKeys(string actionId)
        {
            switch (actionId)
            {
                case MsoActionIds.KeyBold:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.F));
                case MsoActionIds.KeyItalic:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.K));
                case MsoActionIds.KeyUnderline:
                    return new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.U));
                default:
                    return base.GetDefaultKeys(actionId);
            }
        }
    }
}
