using System.IO;
using ZaltaVan.Model.Files;

namespace ZaltaVan.Model.Download
{
    /// <summary>
    /// A file to download as it is named: Name plus its extension, into the given folder.
    /// </summary>
    public class BaseDownloadFile : DownloadFile
    {
        private readonly string _localFolder;

        public BaseDownloadFile(string name, string displayName, string fileExtension, string serverPath, string localFolder, string modificationDate, string context)
            : base(name, displayName, serverPath, false, false, modificationDate, context)
        {
            FileExtension = fileExtension;
            _localFolder = localFolder;
        }

        public override string FileExtension { get; set; }

        public override string FileName => Name + FileExtension;

        public override string LocalFolder => _localFolder;

        public override string LocalPath => Path.Combine(LocalFolder, FileName);
    }
}
