using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Actions;

namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// The keys of the add-in's own Excel actions: the user's shortcut settings, as for the other
    /// add-ins.
    /// </summary>
    internal class ExcelKeysProvider : PuKeysProvider
    {
        public ExcelKeysProvider(IPuServiceProvider serviceProvider) : base(serviceProvider)
        {
        }
    }
}
