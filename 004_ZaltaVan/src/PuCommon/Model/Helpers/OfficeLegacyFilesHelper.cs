using System;
using System.IO;
using System.Linq;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Tells the binary Office file formats from before Office 2007 (.ppt, .doc, .xls and their
    /// template and show variants) by the file's extension.
    /// </summary>
    public static class OfficeLegacyFilesHelper
    {
        private static readonly string[] LegacyExtensions = { ".ppt", ".pps", ".pot", ".doc", ".dot", ".xls", ".xlt" };

        public static bool IsLegacyFileFormat(string fullName)
        {
            return LegacyExtensions.Contains(Path.GetExtension(fullName ?? string.Empty), StringComparer.OrdinalIgnoreCase);
        }
    }
}
