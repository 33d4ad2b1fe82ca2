/*
 * Locates template material: the template sources, every template and preview file as FileInfo,
 * and the preview, template and user template directory paths.
 */
using System.Collections.Generic;
using System.IO;

namespace ZaltaVan.Model.FileTemplates
{
    public interface IFileTemplatesDirectories
    {
        IEnumerable<IFileTemplatesSource> GetFileTemplatesSources();
        IEnumerable<FileInfo> GetAllFileTemplates();
        IEnumerable<FileInfo> GetAllPreviews();
        string GetPreviewDirectoryPath();
        string GetFileTemplateDirectoryPath();
        string GetUserFileTemplateDirectoryPath();
    }
}
