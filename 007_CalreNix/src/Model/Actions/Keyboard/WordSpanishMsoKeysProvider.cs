/*
 * Provides keys for built-in Word commands under Spanish. It resolves IShortcutSettingsRegister
 * for SpanishMsoKeysProvider, and GetDefaultKeys just returns the base defaults.
 */
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Actions;
using ZaltaVan.Model.UserSettings;

namespace CalreNix.Model.Actions.Keyboard
{
    public class WordSpanishMsoKeysProvider : SpanishMsoKeysProvider
    {
        public WordSpanishMsoKeysProvider(IPuServiceProvider serviceProvider) : base(serviceProvider.GetService<IShortcutSettingsRegister>())
        {
        }

        public override PuKeys GetDefaultKeys(string msoId)
        {
            return base.GetDefaultKeys(msoId);
        }
    }
}
