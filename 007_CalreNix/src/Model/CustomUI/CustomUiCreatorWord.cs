/*
 * Builds Word's custom UI tree from separate creators. The ribbon container is always added.
 * Backstage and context-menu containers are added only on Office 2010 or later. Each creator gets
 * its own constants from the injected ICustomUiControls. The file templates manager is passed only
 * to the backstage creator.
 */
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using CalreNix.Model.CustomUI.Backstage;
using CalreNix.Model.CustomUI.ContextMenus;
using CalreNix.Model.CustomUI.Ribbon;

namespace CalreNix.Model.CustomUI
{
    class CustomUiCreatorWord : ZaltaVan.Model.CustomUI.Artifacts.CustomUiCreator
    {
        private readonly IFileTemplatesManager _fileTemplatesManager;
        private readonly ICustomUiControls _customUiControls;

        public CustomUiCreatorWord(IFileTemplatesManager fileTemplatesManager, ICustomUiControls customUiControls)
        {
            _fileTemplatesManager = fileTemplatesManager;
            _customUiControls = customUiControls;
        }

        /// <summary>
        /// The version check reads OfficeGlobals.Instance.PuOfficeApplication when this runs, so
        /// that global must already be set. Containers are added as children in this order: ribbon,
        /// backstage, context menus.
        /// </summary>
        public override void BuildCustomUi(CustomUi customUi)
        {
            IControlContainer ribbon = (new RibbonCreatorWord(_customUiControls.RibbonConstants)).GetArtifact(PuArtifactsManager.RibbonArtifact);
            customUi.AddChildren(ribbon);

            // On versions older than Office 2010 the method ends here, with only the ribbon added.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersionType.Office2010)
            {
                IControlContainer backstage = (new BackstageCreatorWord(_fileTemplatesManager, _customUiControls.BackstageConstants)).GetArtifact(PuArtifactsManager.BackstageArtifact);
                customUi.AddChildren(backstage);

                IControlContainer contextMenus = (new ContextMenusCreatorWord(_customUiControls.ContextMenuConstants)).GetArtifact(PuArtifactsManager.ContextMenusArtifact);
                customUi.AddChildren(contextMenus);
            }
        }
    }
}
