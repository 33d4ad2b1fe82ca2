/*
 * Builds the Excel Backstage part of the custom UI. It makes a root BackstageObject through the
 * inherited GetControlBase and hands it to BackstageExpanderCreator to be filled with entries from
 * the file templates manager given to the constructor.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;

namespace ZalbeVik.Model.CustomUI.Backstage
{
    internal class BackstageCreatorExcel : BackstageCreator
    {
        #region Fields

        private readonly IFileTemplatesManager _fileTemplatesManager;

        #endregion Fields

        #region Constructors

        public BackstageCreatorExcel(IFileTemplatesManager fileTemplatesManager, CustomUiControlsBuilder backstageConstants)
            : base(backstageConstants)
        {
            _fileTemplatesManager = fileTemplatesManager;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Each call builds a new Backstage tree, with a new BackstageExpanderCreator made from the
        /// BackstageConstants of the base creator.
        /// </summary>
        public IControlContainer GetArtifact(PuArtifact artifact)
        {
            BackstageObject backstage = GetControlBase<BackstageObject>("Backstage");
            new BackstageExpanderCreator(BackstageConstants).Create(backstage, _fileTemplatesManager);

            return backstage;
        }

        #endregion Methods
    }
}
