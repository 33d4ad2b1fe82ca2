/*
 * Opens the command center for PowerPoint. The provider goes to the base constructor and is also
 * kept here with the controls, UI updater and action manager, and the overriding Execute hands all
 * four to PptActions.OpenCommandCenter.
 */
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Actions
{
    internal class OpenPptCommandCenterAction : OpenCommandCenterAction
    {
        private readonly IOfficeActionManager _actionManager;
        private readonly ICustomUiControls _controls;
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly IPuServiceProvider _serviceProvider;

        public OpenPptCommandCenterAction(ICustomUiControls controls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider,
            IOfficeActionManager actionManager) : base(serviceProvider)
        {
            _controls = controls;
            _customUiUpdater = customUiUpdater;
            // Kept locally as well as in the base because Execute passes it on.
            _serviceProvider = serviceProvider;
            _actionManager = actionManager;
        }

        public override void Execute(object argument)
        {
            PptActions.OpenCommandCenter(_controls, _customUiUpdater, _serviceProvider, _actionManager);
        }
    }
}
