using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.Model.Actions.Keyboard;
using PuCommon.Model.Actions;

namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// Registers Excel's built-in commands as keyboard shortcuts, with default keys from the
    /// provider chosen for the interface language.
    /// </summary>
    internal class ExcelMsoActionKeyboardMapping : MsoActionKeyboardMapping
    {
        public ExcelMsoActionKeyboardMapping(IPuServiceProvider serviceProvider)
            : base(serviceProvider, MsoKeysProviderFactory.CreateMsoKeysProvider(serviceProvider))
        {
        }

        protected override IPuAction CreateMsoAction(string msoId, PuKeys keys, PuKeys defaultKeys, bool isKeyEditable)
        {
            return new ExcelMsoAction(msoId, keys, defaultKeys, ServiceProvider, isKeyEditable);
        }
    }
}
