/*
 * Builds the PowerPoint backstage control container. GetArtifact takes a backstage object from the
 * base creator and passes it to a BackstageExpanderCreator, which fills it using the file
 * templates manager. It then returns that same object, so callers receive the filled instance.
 */
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FileTemplates;
using PuCommon;

namespace SydaRel.Model.CustomUI.Backstage
{
    internal class PptBackstageCreator : BackstageCreator, IArtifact
    {
        private readonly IFileTemplatesManager _fileTemplatesManager;

        public PptBackstageCreator(IFileTemplatesManager fileTemplatesManager,
            CustomUiControlsBuilder backstageConstants) : base(backstageConstants)
        {
            _fileTemplatesManager = fileTemplatesManager;
        }

        public IControlContainer GetArtifact()
        {
            // Read under the key BackstageControlsBuilder stores it under; changing it breaks the lookup.
            var backstageObj = GetControlBase<BackstageObject>(A.G.V(80722));

            // The expander receives the constants builder that was handed to the base constructor.
            // It fills backstageObj in place; the return value is that same instance, so all
            // content must be added before the return.
            new BackstageExpanderCreator(BackstageConstants)
                .Create(backstageObj, _fileTemplatesManager);
            return backstageObj;
        }
    }
}
