/*
 * Decides whether a path is a PowerPoint, Excel or Word file. Each public method hands its two
 * extension lists and a package opener to IsFileOfKind. IsFileOfKind also reports, through
 * isOpenXmlExtension, whether the extension was an Open XML one.
 */
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Tells an Office file's kind from its extension; a file with an Open XML extension counts only
    /// if it opens as a package of that kind (so a damaged file is not taken for one).
    /// </summary>
    public static class OfficeOpenXmlFilesHelper
    {
        /// <summary>
        /// The lists hold lower-case extensions to match the ToLowerInvariant call in IsFileOfKind,
        /// so "DECK.PPTX" counts as .pptx.
        /// </summary>
        private static readonly string[] PowerPointOpenXmlExtensions = { ".pptx", ".pptm", ".potx", ".potm", ".ppsx", ".ppsm" };
        private static readonly string[] PowerPointBinaryExtensions = { ".ppt", ".pot", ".pps" };
        private static readonly string[] ExcelOpenXmlExtensions = { ".xlsx", ".xlsm", ".xltx", ".xltm" };
        private static readonly string[] ExcelBinaryExtensions = { ".xls", ".xlt", ".xlsb" };
        private static readonly string[] WordOpenXmlExtensions = { ".docx", ".docm", ".dotx", ".dotm" };
        private static readonly string[] WordBinaryExtensions = { ".doc", ".dot" };

        public static bool IsPowerPointFile(string filePath) => IsPowerPointFile(filePath, out _);

        public static bool IsPowerPointFile(string filePath, out bool isOpenXmlExtension) =>
            IsFileOfKind(filePath, PowerPointOpenXmlExtensions, PowerPointBinaryExtensions, path => PresentationDocument.Open(path, false), out isOpenXmlExtension);

        public static bool IsExcelFile(string filePath) => IsExcelFile(filePath, out _);

        public static bool IsExcelFile(string filePath, out bool isOpenXmlExtension) =>
            IsFileOfKind(filePath, ExcelOpenXmlExtensions, ExcelBinaryExtensions, path => SpreadsheetDocument.Open(path, false), out isOpenXmlExtension);

        public static bool IsWordFile(string filePath)
        {
            var isOpenXmlExtension = false;
            // The value passed in by ref is overwritten, so its starting value does not matter.
            return IsWordFile(filePath, ref isOpenXmlExtension);
        }

        public static bool IsWordFile(string filePath, ref bool isOpenXmlExtension) =>
            IsFileOfKind(filePath, WordOpenXmlExtensions, WordBinaryExtensions, path => WordprocessingDocument.Open(path, false), out isOpenXmlExtension);

        private static bool IsFileOfKind(string filePath, string[] openXmlExtensions, string[] binaryExtensions,
            Func<string, OpenXmlPackage> open, out bool isOpenXmlExtension)
        {
            // Path.GetExtension(null) returns null, which neither list contains, so a null path
            // gives false.
            var extension = Path.GetExtension(filePath)?.ToLowerInvariant();
            isOpenXmlExtension = openXmlExtensions.Contains(extension);
            // Binary-format files are only checked to exist; they are never opened.
            if (!isOpenXmlExtension)
                return binaryExtensions.Contains(extension) && File.Exists(filePath);
            try
            {
                // Opens the package read-only and disposes it at once; the result only says
                // whether opening succeeded. Any exception, such as a missing or damaged file,
                // counts as not this kind.
                using (open(filePath))
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
