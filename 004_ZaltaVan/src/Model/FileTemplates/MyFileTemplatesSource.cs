/*
 * Holds the personal template files and derives its previews folder as a "MyThemes" subfolder of
 * the previews root. For example, root "P" gives "P\MyThemes", whereas the company source uses the
 * root itself.
 */
using System.Collections.Generic;
using System.IO;

namespace ZaltaVan.Model.FileTemplates
{
    internal class MyFileTemplatesSource : IFileTemplatesSource
    {

        private readonly IEnumerable<FileInfo> _fileTemplates;

        public MyFileTemplatesSource(IEnumerable<FileInfo> fileTemplates, string previewsRootDirectoryPath)
        {
            _fileTemplates = fileTemplates;
            PreviewsFolderPath = Path.Combine(previewsRootDirectoryPath, FileTemplateFolderName);
        }
        public string FileTemplateFolderName => "MyThemes";
        public string PreviewsFolderPath { get; }

        public IEnumerable<FileInfo> GetFileTemplates()
        {
            return _fileTemplates;
        }
    }
}
