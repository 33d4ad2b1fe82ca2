namespace ZaltaVan.Helpers.Objects
{
    /// <summary>
    /// Fixed texts of the Office wrappers: log messages and the workbook extensions that cannot be
    /// read as Open XML.
    /// </summary>
    public static class Constants
    {
        public static class ERRORS
        {
            public const string EXTENTION_MACRO_NOT_SUPPORTED = ".xls";
            public const string EXTENTION_TEMPLATE_NOT_SUPPORTED = ".xlt";

            public const string TITLE_CLOSE_EXCEL_DOCUMENT_FAILURE = "Close Excel document";
            public const string EXCEPTION_EXCEL_WORKBOOK_CLOSING_FAILED = "The Excel workbook could not be closed.";
            public const string EXCEPTION_CLOSE_EXCEL_DOCUMENT = "Closing the Excel workbook (save changes: {0}): {1}";
            public const string EXCEPTION_EXCEL_WORKBOOK_NOT_AVAILABLE = "workbook not available";
            public const string EXCEPTION_EXCEL_WORKBOOK_CLOSED_RETRY = "Closing the Excel workbook failed; {0} attempts left.";
        }
    }
}
