/*
 * Three Try-style builders returning a bool and the template through out: an empty one, one from a
 * file with a default thumbnail path, and an add entry.
 */
using System.IO;

namespace ZaltaVan.Model.FileTemplates
{
    public interface IFileTemplateFactory
    {
        bool TryCreateEmptyFileTemplate(string mainFolderName, out IFileTemplate emptyFileTemplate);
        bool TryCreateFileTemplate(FileInfo file, string defaultThumbnailPath, out IFileTemplate fileTemplate);
        bool TryCreateAddFileTemplate(string mainFolderName, out IFileTemplate fileTemplate);
    }
}
