/*
 * Extends the Office inserter service with inserting a PowerPoint template at a given slide index.
 */
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Interfaces.Services
{
    public interface IPptInserterService : IOfficeInserterService
    {
        void InsertTemplate(string pptTemplateFilePath, string pptLibraryFilePath, int slideIndex, bool isZaltaVanExtension, string templateId);
    }
}
