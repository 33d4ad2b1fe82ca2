/*
 * Extends the Office inserter with the same PowerPoint template insertion that the inserter
 * service declares.
 */
using ZaltaVan.ViewModels.Library;

namespace SydaRel.Model.Library
{
    public interface IPptInserter : IOfficeInserter
    {
        void InsertTemplate(string pptTemplateFilePath, string pptLibraryFilePath, int slideIndex, bool isZaltaVanExtension, string templateId);
    }
}
