/*
 * Assembles the Excel custom UI tree by asking separate creators for the ribbon, backstage and
 * context-menu artifacts and appending each result as a child of the given CustomUi, in that
 * order. Each creator is built fresh on every call from the matching constants held by the
 * injected controls object, and the backstage creator also receives the file templates manager.
 * The ribbon is added on every call; the other two only when the running Office version compares
 * at or above Office 2010.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZalbeVik.Model.CustomUI.Backstage;
using ZalbeVik.Model.CustomUI.ContextMenus;
using ZalbeVik.Model.CustomUI.Ribbon;

namespace ZalbeVik.Model.CustomUI
{
    class CustomUiCreatorExcel: CustomUiCreator
    {
        #region fields
        /// <summary>
        /// Used only when building the backstage creator; the ribbon and context-menu creators
        /// never receive it.
        /// </summary>
        private readonly IFileTemplatesManager _fileTemplatesManager;
        private readonly ICustomUiControls _customUiControls;
        #endregion

        #region construction and destruction
        public CustomUiCreatorExcel(IFileTemplatesManager fileTemplatesManager, ICustomUiControls customUiControls)
        {
            _fileTemplatesManager = fileTemplatesManager;
            _customUiControls = customUiControls;
        }
        #endregion

        #region CustomUiCreator overrides
        public override void BuildCustomUi(CustomUi customUi)
        {
            RibbonCreatorExcel ribbonCreatorExcel = new RibbonCreatorExcel(_customUiControls.RibbonConstants);
            IControlContainer ribbon = ribbonCreatorExcel.GetArtifact(PuArtifactsManager.RibbonArtifact);
            customUi.AddChildren(ribbon);

            // The backstage and context menus need Office 2010 or later.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= ZaltaVan.Model.Enums.OfficeVersionType.Office2010)
            {
                BackstageCreatorExcel backstageCreatorExcel = new BackstageCreatorExcel(_fileTemplatesManager, _customUiControls.BackstageConstants);
                IControlContainer backstage = backstageCreatorExcel.GetArtifact(PuArtifactsManager.BackstageArtifact);
                customUi.AddChildren(backstage);

                ContextMenusCreatorExcel contextMenusCreatorExcel = new ContextMenusCreatorExcel(_customUiControls.ContextMenuConstants);
                IControlContainer contextMenus = contextMenusCreatorExcel.GetArtifact(PuArtifactsManager.ContextMenusArtifact);
                customUi.AddChildren(contextMenus);
            }
        }
        #endregion
    }
}
