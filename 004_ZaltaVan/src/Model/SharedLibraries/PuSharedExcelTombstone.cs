using System;
using System.IO;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using ZaltaVan.Model.Library;

namespace ZaltaVan.Model.SharedLibraries
{
    /// <summary>
    /// Excel part of a tombstone (the data sheet); its folder sits under the tombstones root passed
    /// in, beside the PowerPoint part's folders.
    /// </summary>
    public class PuSharedExcelTombstone : PuSharedLibrary, ISharedLibrary
    {
        public string FileExtension { get; set; } = string.Empty;

        public PuSharedExcelTombstone(string userCompany, string userTeam, string excelServerPath, string name,
            string modificationDate, string tombstonesLocalFolder)
            : base(userCompany, userTeam, excelServerPath, name, modificationDate)
        {
            LocalFolder = Path.Combine(tombstonesLocalFolder, PuSharedTombstone.EXCEL);
        }

        public string LocalFolder { get; }

        public string FileName => $"{Name}_{ModificationDateString}{FileExtension}";

        public string LocalPath => Path.Combine(LocalFolder, FileName);

        /// <summary>
        /// The first file on disk named FileName with an Excel extension sets FileExtension; a failure
        /// reading the folder reads as no file.
        /// </summary>
        public bool FileExist
        {
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(FileExtension)) return true;
                    var folder = new DirectoryInfo(LocalFolder);
                    if (!folder.Exists) return false;
                    foreach (var file in folder.GetFiles(FileName + ".*"))
                    {
                        var ext = Path.GetExtension(file.Name);
                        if (Helper.HasExcelExtension(ext))
                        {
                            FileExtension = ext;
                            return true;
                        }
                    }
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
