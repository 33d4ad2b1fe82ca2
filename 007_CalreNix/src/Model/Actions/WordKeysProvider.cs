/*
 * Provides keys for the add-in's Word actions through PuKeysProvider. GetDefaultKeys only returns
 * what the base gives.
 */
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Actions;

namespace CalreNix.Model.Actions
{
    // ReSharper disable once InconsistentNaming
    class WordKeysProvider : PuKeysProvider
    {
        public WordKeysProvider(IPuServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        public override PuKeys GetDefaultKeys(string actionId)
        {
            return base.GetDefaultKeys(actionId);
        }
    }
}
