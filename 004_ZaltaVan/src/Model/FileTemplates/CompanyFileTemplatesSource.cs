/*
 * Holds the company template file list and preview folder exactly as given. Unlike the personal
 * source, the previews root is used directly without any subfolder.
 */
using System.Collections.Generic;
using System.IO;

namespace ZaltaVan.Model.FileTemplates
{
    internal class CompanyFileTemplatesSource : IFileTemplatesSource
    {

        private readonly IEnumerable<FileInfo> _fileTemplates;

        public CompanyFileTemplatesSource(IEnumerable<FileInfo> fileTemplates, string previewsRootDirectoryPath)
        {
            _fileTemplates = fileTemplates;
            PreviewsFolderPath = previewsRootDirectoryPath;
        }
        public string FileTemplateFolderName => "Company";
        public string PreviewsFolderPath { get; }

        public IEnumerable<FileInfo> GetFileTemplates()
        {
            return _fileTemplates;
        }
    }
}
