/*
 * Builds the backstage part of the Word custom UI. GetArtifact takes the base control named
 * "Backstage" from the base class. It then has a new BackstageExpanderCreator fill that control
 * using the file templates manager, and returns the same control.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;

namespace CalreNix.Model.CustomUI.Backstage
{
    class BackstageCreatorWord : BackstageCreator
    {
        /// <summary>
        /// Kept only so GetArtifact can hand it to the expander creator.
        /// </summary>
        private readonly IFileTemplatesManager _fileTemplatesManager;

        public BackstageCreatorWord(IFileTemplatesManager fileTemplatesManager,
            CustomUiControlsBuilder backstageConstants) : base(backstageConstants)
        {
            _fileTemplatesManager = fileTemplatesManager;
        }
        public IControlContainer GetArtifact(PuArtifact artifact)
        {
            var backstageControl = GetControlBase<BackstageObject>("Backstage");

            // The expander creator adds its content directly into backstageControl, which is why
            // the same instance is returned.
            new BackstageExpanderCreator(BackstageConstants).Create(backstageControl, _fileTemplatesManager);

            return backstageControl;
        }
    }
}
