using System.IO;
using PuCommon.Model.IO;
using ZaltaVan.Model.Library;

namespace ZaltaVan.Model.SharedLibraries
{
    /// <summary>
    /// Images part of a tombstone: an archive kept in, and unpacked into, the tombstone's image
    /// folder (the one PuSharedPptTombstone.TombstonesImageFolder names).
    /// </summary>
    public class PuSharedImagesTombstone : PuSharedLibrary, ISharedLibrary
    {
        public PuSharedImagesTombstone(string userCompany, string userTeam, string imagesServerPath, string name,
            string modificationDate, string tombstonesLocalFolder)
            : base(userCompany, userTeam, imagesServerPath, name, modificationDate)
        {
            LocalFolder = Path.Combine(tombstonesLocalFolder, "Img");
        }

        /// <summary>
        /// Empty until FileExist finds a supported archive on disk, unless set directly.
        /// </summary>
        public string FileExtension { get; set; } = string.Empty;

        /// <summary>
        /// Set when the archive has just been downloaded, so it is unpacked before use.
        /// </summary>
        public bool ShouldUnZip { get; set; }

        public string LocalFolder { get; }

        public string FileName => $"{Name}_{ModificationDateString}{FileExtension}";

        public string LocalPath => Path.Combine(LocalFolder, FileName);

        /// <summary>
        /// Once an extension is known it returns true without touching the disk.
        /// </summary>
        public bool FileExist
        {
            get
            {
                if (!string.IsNullOrEmpty(FileExtension))
                {
                    return true;
                }

                var directory = new DirectoryInfo(LocalFolder);
                if (!directory.Exists)
                {
                    return false;
                }

                foreach (var file in directory.GetFiles(FileName + ".*"))
                {
                    var fileExt = Path.GetExtension(file.Name);
                    if (SharpCompressDecompressor.IsSupportedFileExtension(fileExt))
                    {
                        FileExtension = fileExt;
                        break;
                    }
                }

                return !string.IsNullOrEmpty(FileExtension);
            }
        }
    }
}
