using System.IO;
using System.Linq;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Finds files by name under a folder.
    /// </summary>
    public static class FileSystemSearchHelper
    {
        /// <summary>
        /// Looks for a file of that name in the folder and all its subfolders; the first found is
        /// given. False, with a null path, when the folder does not exist or holds no such file.
        /// </summary>
        public static bool TryGetFileInAllDirectories(string folderPath, string fileName, out string filePath)
        {
            filePath = Directory.Exists(folderPath)
                ? Directory.EnumerateFiles(folderPath, fileName, SearchOption.AllDirectories).FirstOrDefault()
                : null;
            return filePath != null;
        }
    }
}
