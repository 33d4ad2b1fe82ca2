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

        /// <summary>
        /// The same, for the callers that pass a number beside the extension (what it asks for can't be
        /// read from the code: kept, unused).
        /// </summary>
        public static string GetTempFile(string extension, int number) => GetTempFile(extension);
    }
}
