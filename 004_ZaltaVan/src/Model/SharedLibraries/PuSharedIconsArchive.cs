/*
 * Describes a shared icon library that ships as one archive file and lives on local disk under the
 * shared icons root. The folder name and the file name share a stem built from the library name
 * and its modification-date string. Each version therefore gets its own folder under company and
 * team. FileExist finds the archive by probing that folder for a supported compressed extension.
 * It stores the extension in FileExtension, which FileName and LocalPath depend on.
 */
using PuCommon.Model.IO;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Images;
using ZaltaVan.Model.Office;
using Newtonsoft.Json;
using PuCommon.Model.Serialization;
using System.IO;

namespace ZaltaVan.Model.SharedLibraries
{
    [PuSerializable]
    public class PuSharedIconsArchive : PuSharedLibrary, ISharedLibrary, ILocalImages
    {
        private readonly string _sharedIconsFolderPath;

        /// <summary>
        /// JSON deserialization uses this constructor, which takes the root folder from
        /// OfficeGlobals; the other constructor lets callers pass the root themselves.
        /// </summary>
        [JsonConstructor]
        public PuSharedIconsArchive(string companyName, string teamName, string name, string modificationDate, string serverPath, bool showDescription)
            : this(companyName, teamName, name, modificationDate, serverPath, showDescription, OfficeGlobals.Instance.SharedIconsFolderPath)
        {
        }

        /// <summary>
        /// The base call passes serverPath before name and modificationDate, so the order differs
        /// from this constructor's own parameters.
        /// </summary>
        public PuSharedIconsArchive(string companyName, string teamName, string name, string modificationDate, string serverPath, bool showDescription, string sharedIconsFolderPath) : base(companyName, teamName, serverPath, name, modificationDate)
        {
            _sharedIconsFolderPath = sharedIconsFolderPath;
            ShowDescription = showDescription;
        }

        private string FileNameWithoutExtension => Name + " (" + ModificationDateString;

        public string FolderPath => LocalFolder;

        public bool ShowDescription { get; }

        public string LocalFolder => Path.Combine(_sharedIconsFolderPath, CompanyName, TeamName, FileNameWithoutExtension);

        #region ILocalImages Members

        public string FileExtension { get; set; }

        public string FileName => FileNameWithoutExtension + FileExtension;

        public string LocalPath => Path.Combine(LocalFolder, FileName);

        public bool FileExist
        {
            get
            {
                // Once an extension is known the disk is not checked again, so a file removed
                // later still reports true.
                if (!string.IsNullOrEmpty(FileExtension))
                {
                    return true;
                }

                DirectoryInfo directory = new DirectoryInfo(LocalFolder);

                if (!directory.Exists)
                {
                    return false;
                }

                // FileExtension is empty here, so the pattern is the bare stem plus '.*'. The
                // first enumerated file whose extension (such as '.zip') the decompressor accepts
                // is stored, and the loop stops there.
                FileInfo[] files = directory.GetFiles(FileName + ".*");
                foreach (FileInfo file in files)
                {
                    string fileExt = Path.GetExtension(file.Name);
                    if (SharpCompressDecompressor.IsSupportedFileExtension(fileExt))
                    {
                        FileExtension = fileExt;
                        break;
                    }
                }

                return !string.IsNullOrEmpty(FileExtension);
            }
        }

        #endregion ILocalImages Members
    }
}
