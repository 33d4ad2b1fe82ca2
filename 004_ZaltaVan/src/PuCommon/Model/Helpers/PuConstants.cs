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
    }
}
