using System;
using System.IO;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Names for temporary files in the user's temp folder.
    /// </summary>
    public static class TempFileHelper
    {
        /// <summary>
        /// A new, unused path in the temp folder ending in <paramref name="extension"/> (with its dot);
        /// the file itself is not created.
        /// </summary>
        public static string GetTempFile(string extension = "")
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }
    }
}
