using System.IO;
using System.Linq;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Finds a file by name in a folder tree.
    /// </summary>
    public static class FileSystemSearchHelper
    {
        /// <summary>
        /// The first file of that name in the folder or any folder below it; false when the folder or the file is missing.
        /// </summary>
        public static bool TryGetFileInAllDirectories(string folder, string fileName, out string filePath)
        {
            filePath = null;
            if (string.IsNullOrEmpty(folder) || string.IsNullOrEmpty(fileName) || !Directory.Exists(folder))
            {
                return false;
            }

            filePath = Directory.EnumerateFiles(folder, fileName, SearchOption.AllDirectories).FirstOrDefault();
            return filePath != null;
        }
    }
}
