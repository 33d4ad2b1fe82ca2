/*
 * Supplies a PowerPoint-specific file template factory. Its override of the base creation hook
 * returns a PptAddMyFileTemplate bound to the PowerPoint application given to the constructor.
 */
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Contracts;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.FileTemplates;

internal partial class PptFileTemplateFromFileInfoFactory : FileTemplateFromFileInfoFactory
{
    private readonly IPptApplication _pptApplication;

    public PptFileTemplateFromFileInfoFactory(IPptApplication pptApplication)
    {
        PuContract.RequiresNotNull(
            PuContract.CheckParam(pptApplication));
        _pptApplication = pptApplication;
    }
    
    protected override IFileTemplate CreateAddMyFileTemplate(string id)
    {
        return new PptAddMyFileTemplate(id, _pptApplication);
    }
}
