/*
 * Holds the extensions of Excel workbooks, templates and add-ins, then of PowerPoint files, as
 * const strings. Path.GetExtension keeps the file's own casing, so a name read from disk must be
 * lowered or compared case-insensitively before it can match these values.
 */
namespace ZaltaVan.Model.DownloadFiles
{
    /// <summary>
    /// File extensions (lower case, with the dot, as Path.GetExtension gives them) of the Office
    /// files a template download may keep.
    /// </summary>
    internal static class ExcelExtensions
    {
        public const string EXTENSION_XLS = ".xls";
        public const string EXTENSION_XLSX = ".xlsx";
        public const string EXTENSION_XLTM = ".xltm";
        public const string EXTENSION_XLTX = ".xltx";
        public const string EXTENSION_XLSB = ".xlsb";
        public const string EXTENSION_XLSM = ".xlsm";
        public const string EXTENSION_XLT = ".xlt";
        public const string EXTENSION_XLA = ".xla";
        public const string EXTENSION_XLAM = ".xlam";
        public const string EXTENSION_XLC = ".xlc";
        public const string EXTENSION_XLM = ".xlm";
        /// <summary>
        /// From here on the extensions are PowerPoint's, including the legacy template .pot beside
        /// .potx.
        /// </summary>
        public const string EXTENSION_POT = ".pot";
        public const string EXTENSION_PPS = ".pps";
        public const string EXTENSION_PPT = ".ppt";
        public const string EXTENSION_PPTX = ".pptx";
        public const string EXTENSION_POTX = ".potx";
        public const string EXTENSION_PPSX = ".ppsx";
        public const string EXTENSION_PPAM = ".ppam";
    }
}
