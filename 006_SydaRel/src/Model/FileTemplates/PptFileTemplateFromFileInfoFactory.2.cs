/*
 * Supplies PowerPoint add-my file templates to the shared factory: the constructor checks and
 * keeps the PowerPoint application, and every created template gets that application with the
 * requested id.
 */
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Contracts;

namespace SydaRel.Model.FileTemplates
{
    internal class PptFileTemplateFromFileInfoFactory : FileTemplateFromFileInfoFactory
    {
        public PptFileTemplateFromFileInfoFactory(IApplicationPpt application)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(application));

            _application = application;
        }

        protected override IFileTemplate CreateAddMyFileTemplate(string id)
        {
            return new PptAddMyFileTemplate(id, _application);
        }
    }
}
