/*
 * One template source: its folder name, previews folder path and the template files it holds.
 */
using System.Collections.Generic;
using System.IO;

namespace ZaltaVan.Model.FileTemplates
{
    public interface IFileTemplatesSource
    {
        string FileTemplateFolderName { get; }
        string PreviewsFolderPath { get; }
        IEnumerable<FileInfo> GetFileTemplates();
    }
}
