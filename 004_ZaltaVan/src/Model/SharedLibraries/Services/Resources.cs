using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.SharedLibraries.Services
{
    /// <summary>
    /// Names the shared library providers read on disk: the folders they skip or look into, the file
    /// extensions they accept, the parts of the time stamp ending a local library's name
    /// ("Name_yyyy-MM-dd HH_mm_ss"), and the key of their warning text.
    /// </summary>
    internal static class Resources
    {
        public const string ZaltaVanFolderName = Constants.ZALTAVAN_DIRECTORY_NAME;
        public const string MicrosoftFolderName = "Microsoft";

        /// <summary>Folders of a tombstone, as PuSharedExcelTombstone and PuSharedPptTombstone write them.</summary>
        public const string ExcelFolderName = PuSharedTombstone.EXCEL;
        public const string PowerPointFolderName = "Slides";

        public const string XlsxExtension = ".xlsx";
        public const string XlsmExtension = ".xlsm";
        public const string DocxExtension = ".docx";
        public const string PptxExtensionWithDot = ".pptx";

        /// <summary>Stands before the time stamp, and between its time parts in a file name.</summary>
        public const string TimeStampPrefix = "_";
        /// <summary>Stands between the time parts of the date read back.</summary>
        public const string TimeStampSeparator = ":";

        public const string PowerPoint_has_no_name = "POWERPOINT_HAS_NO_NAME";
    }
}
