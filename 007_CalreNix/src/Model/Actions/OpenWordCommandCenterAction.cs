/*
 * Opens the command center for Word when the action runs. It keeps the controls, updater and
 * service provider it is built with, and hands them to ActionsWord.OpenCommandCenter. The service
 * provider is also passed to the base action.
 */
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.CustomUI;

namespace CalreNix.Model.Actions
{
    internal class OpenWordCommandCenterAction : OpenCommandCenterAction
    {
        private readonly ICustomUiControls _controls;
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly IPuServiceProvider _serviceProvider;

        public OpenWordCommandCenterAction(ICustomUiControls controls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider) : base(serviceProvider)
        {
            _controls = controls;
            _customUiUpdater = customUiUpdater;
            _serviceProvider = serviceProvider;
        }

        public override void Execute(object argument)
        {
            // The argument is ignored; the action always uses the three objects stored at
            // construction.
            ActionsWord.OpenCommandCenter(_controls, _customUiUpdater, _serviceProvider);
        }
    }
}
