using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces;

namespace ZalbeVik.Model.FileTemplates
{
    /// <summary>
    /// Makes the shared factory create Excel's add-my-template entry.
    /// </summary>
    class ExcelFileTemplateFromFileInfoFactory : FileTemplateFromFileInfoFactory
    {
        protected override IFileTemplate CreateAddMyFileTemplate(string id)
        {
            return new ExcelAddMyFileTemplate(id);
        }
    }
}
