using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Actions;
using ZalbeVik.Model.Helpers;

namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// Runs one of Excel's built-in commands, identified by its mso id, through the command bars.
    /// </summary>
    internal class ExcelMsoAction : MsoAction
    {
        private readonly IPuServiceProvider _serviceProvider;

        public ExcelMsoAction(string msoId, PuKeys puKeys, PuKeys defaultKeys, IPuServiceProvider serviceProvider, bool isKeysEditable = true) : base(msoId, puKeys, defaultKeys, isKeysEditable)
        {
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Excel's command bars are the application's, whatever workbook is active (the ones the
        /// command center reads).
        /// </summary>
        protected override Microsoft.Office.Core.CommandBars GetCommandBars()
        {
            return ConstantsExcel.Instance.Application.CommandBars;
        }
    }
}
