/*
 * Builds the PowerPoint custom UI tree by asking up to three creator objects for their artifact
 * containers and appending each one to the given CustomUi. The ribbon creator gets the ribbon
 * constants, user settings and language service. The backstage creator gets the file templates
 * manager and backstage constants. The context menu creator gets the context menu constants,
 * settings and language service. The four injected services are held only so they can be handed to
 * these creators, and the Office version comes from a global singleton rather than from an
 * injected service.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.CustomUI.Backstage;
using SydaRel.Model.CustomUI.ContextMenus;
using SydaRel.Model.CustomUI.Ribbon;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;

namespace SydaRel.Model.CustomUI
{
    internal class CustomUiCreatorPpt : CustomUiCreator
    {
        /// <summary>
        /// Stored at construction and only passed on to the creators in BuildCustomUi; none of them
        /// is used directly here.
        /// </summary>
        private readonly IFileTemplatesManager _fileTemplatesManager;
        private readonly ICustomUiControls _customUiControls;
        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        private readonly IPptLanguageService _pptLanguageService;

        public CustomUiCreatorPpt(IFileTemplatesManager fileTemplatesManager, ICustomUiControls customUiControls, IUserSettingsManagerPpt userSettingsPpt, IPptLanguageService pptLanguageService)
        {
            _fileTemplatesManager = fileTemplatesManager;
            _customUiControls = customUiControls;
            _userSettingsPpt = userSettingsPpt;
            _pptLanguageService = pptLanguageService;
        }

        /// <summary>
        /// A new creator object is built on every call, so nothing is cached between builds and the
        /// children are appended in ribbon, backstage, context menu order.
        /// </summary>
        public override void BuildCustomUi(CustomUi customUi)
        {
            // The ribbon is always added. Backstage and context menus need a version later than Office 2007.
            IControlContainer ribbonContainer = new RibbonCreatorPpt(_customUiControls.RibbonConstants, _userSettingsPpt, _pptLanguageService).GetArtifact(PuArtifactsManager.RibbonArtifact);
            customUi.AddChildren(ribbonContainer);
            
            // The check relies on the numeric order of the OfficeVersion enum values, so any
            // version above Office2007 gets both extra containers.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion > OfficeVersion.Office2007)
            {
                IControlContainer backstageContainer = new BackstageCreatorPpt(_fileTemplatesManager, _customUiControls.BackstageConstants).GetArtifact(PuArtifactsManager.BackstageArtifact);
                customUi.AddChildren(backstageContainer);

                IControlContainer contextMenusContainer = new ContextMenusCreatorPpt(_customUiControls.ContextMenuConstants, _userSettingsPpt, _pptLanguageService).GetArtifact(PuArtifactsManager.ContextMenusArtifact);
                customUi.AddChildren(contextMenusContainer);
            }
        }
    }
}
