/*
 * Adds opening a template file, flagged as extension or not, to the inserter service.
 */
using ZaltaVan.Model.Interfaces.Services;

namespace ZalbeVik.Model.Interfaces.Services
{
    public interface IExcelInserterService : IOfficeInserterService
    {
        void OpenTemplate(string templateFilePath, bool isPowerUserExtension);
    }
}
