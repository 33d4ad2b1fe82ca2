/*
 * Provides keys for built-in Word commands under German. It resolves IShortcutSettingsRegister for
 * GermanMsoKeysProvider, and GetDefaultKeys just returns the base defaults.
 */
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Actions;
using ZaltaVan.Model.UserSettings;

namespace CalreNix.Model.Actions.Keyboard
{
    public class WordGermanMsoKeysProvider : GermanMsoKeysProvider
    {
        public WordGermanMsoKeysProvider(IPuServiceProvider serviceProvider) : base(serviceProvider.GetService<IShortcutSettingsRegister>())
        {
        }

        public override PuKeys GetDefaultKeys(string msoId)
        {
            return base.GetDefaultKeys(msoId);
        }
    }
}
