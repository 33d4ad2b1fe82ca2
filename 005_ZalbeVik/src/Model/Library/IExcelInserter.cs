/*
 * Adds opening a template file to the general office inserter contract.
 */
using ZaltaVan.Model.Extensions;
using ZaltaVan.ViewModels.Library;

namespace ZalbeVik.Model.Library
{
    public interface IExcelInserter : IOfficeInserter
    {
        void OpenTemplate(string templateFilePath, bool isPowerUserExtension);
    }
}
