namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Filters of the open-file dialogs: the Office files each add-in opens (the extensions
    /// Helper.HasExcelExtension and HasWordExtension accept) and the pictures a preview can be.
    /// </summary>
    public static class PuConstants
    {
        public const string ANY_SUPPORTED_EXCEL_FILE_FILTER = "Excel files|*.xlsx;*.xlsm;*.xls;*.xltx;*.xltm;*.xlt;*.xlsb";
        public const string ANY_SUPPORTED_WORD_FILE_FILTER = "Word files|*.docx;*.docm;*.doc;*.dotx;*.dotm;*.dot";
        public const string ANY_SUPPORTED_POWER_POINT_FILE_FILTER = "PowerPoint files|*.pptx;*.pptm;*.ppt;*.potx;*.potm;*.pot";
        public const string ANY_SUPPORTED_IMAGE_FILE_FILTER = "Image files|*.png;*.jpg;*.jpeg;*.gif;*.bmp";

        /// <summary>Part of a server path that marks a library reserved for one organization.</summary>
        public const string LIBRARY_FOR = "library_for";

        /// <summary>Log text naming the caller that handed in the download sources.</summary>
        public const string PROVIDED_SOURCE_NAME_CALLER = "provided source name caller";

        /// <summary>The format previews are written in (PNG), and the SVG pictures Office can take from version 2016.</summary>
        public const string OfficeImageFormatExtension = ".png";
        public const string SvgFormat = ".svg";

        /// <summary>The pictures a local library lists: those of the picture filter, and SVG.</summary>
        public static readonly string[] LocalImageExtensions = { ".png", ".jpg", ".jpeg", ".gif", ".bmp", SvgFormat };
    }
}
