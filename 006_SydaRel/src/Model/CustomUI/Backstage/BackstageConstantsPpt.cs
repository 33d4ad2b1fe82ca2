/*
 * Supplies the PowerPoint backstage constants: InitializeDictionaries fills the inherited
 * Dictionaries through a BackstageExpanderConstantsBuilder, passing the file templates manager
 * injected at construction.
 */
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;

namespace SydaRel.Model.CustomUI.Backstage {
    internal class BackstageConstantsPpt : BackstageConstants, IBackstageConstantPpt {
        private readonly IFileTemplatesManager _fileTemplatesManager;

        public BackstageConstantsPpt(IFileTemplatesManager fileTemplatesManager) {
            _fileTemplatesManager = fileTemplatesManager;
        }

        /// <summary>
        /// Creates a new builder each time it runs.
        /// </summary>
        protected override void InitializeDictionaries() {
            var builder = new BackstageExpanderConstantsBuilder();
            builder.BuildBackstageConstants(Dictionaries, _fileTemplatesManager);
        }
    }
}
