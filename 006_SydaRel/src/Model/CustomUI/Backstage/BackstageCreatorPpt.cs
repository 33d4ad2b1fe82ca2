/*
 * Builds the PowerPoint backstage controls. GetArtifact gets the backstage object from the base
 * creator under the id "backstage", fills it with expanders that use the file templates manager,
 * and returns it.
 */
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;

namespace SydaRel.Model.CustomUI.Backstage
{
    internal class BackstageCreatorPpt : BackstageCreator,IArtifact
    {
        private readonly IFileTemplatesManager _fileTemplatesManager;

        public BackstageCreatorPpt(IFileTemplatesManager fileTemplatesManager, CustomUiConstants backstageConstants) : base(backstageConstants)
        {
            _fileTemplatesManager = fileTemplatesManager;
        }

        public IControlContainer GetArtifact(PuArtifact artifact)
        {
            // Each call asks the base creator for the backstage control and adds expanders to it
            // before handing back the same container.
            var backstage = GetControlBase<BackstageObject>("backstage");
            new BackstageExpanderCreator(BackstageConstants).Create(backstage, _fileTemplatesManager);
            return backstage;
        }
    }
}
