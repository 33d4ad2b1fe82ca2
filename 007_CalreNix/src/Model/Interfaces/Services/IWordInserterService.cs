/*
 * Extends IOfficeInserterService with opening a template from a file path.
 */
using ZaltaVan.Model.Interfaces.Services;

namespace CalreNix.Model.Interfaces.Services
{
    public interface IWordInserterService : IOfficeInserterService
    {
        void OpenTemplate(string templateFilePath, bool isPowerUserExtension);
    }
}
