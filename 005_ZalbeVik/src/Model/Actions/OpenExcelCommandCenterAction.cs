/*
 * Ribbon action that opens the Excel command center. It stores the controls, UI updater and
 * service provider it was built with and passes them to ActionsExcel.OpenCommandCenter each time
 * it executes.
 */
using System.Windows;

using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.CustomUI;

namespace ZalbeVik.Model.Actions
{
    class OpenExcelCommandCenterAction : OpenCommandCenterAction
    {
        private readonly ICustomUiControls _controls;
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly IPuServiceProvider _serviceProvider;

        public OpenExcelCommandCenterAction(ICustomUiControls controls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            _controls = controls;
            _customUiUpdater = customUiUpdater;
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Hands the stored dependencies to the static Excel command-center opener.
        /// </summary>
        public override void Execute(object argument)
        {
            ActionsExcel.OpenCommandCenter(_controls, _customUiUpdater, _serviceProvider);
        }
    }
}
