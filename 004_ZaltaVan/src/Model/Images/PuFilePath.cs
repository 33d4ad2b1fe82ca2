using System.IO;

namespace ZaltaVan.Model.Images
{
    /// <summary>
    /// A file of a library, named by its path.
    /// </summary>
    public class PuFilePath
    {
        public PuFilePath(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; protected set; }

        public string FileNameWithoutExtension => Path.GetFileNameWithoutExtension(FilePath);

        public string FolderPath => Path.GetDirectoryName(FilePath);
    }
}
