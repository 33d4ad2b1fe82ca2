/*
 * Extends IOfficeInserter with the same template-opening member as IWordInserterService.
 */
using ZaltaVan.ViewModels.Library;

namespace CalreNix.Model.Library
{
    public interface IWordInserter : IOfficeInserter
    {
        void OpenTemplate(string templateFilePath, bool isPowerUserExtension);
    }
}
