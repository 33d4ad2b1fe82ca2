namespace ZaltaVan.Properties
{
    /// <summary>
    /// Parameter names checked by the download files and the parts of their log messages.
    /// </summary>
    internal static class PuMessages
    {
        public const string FileTemplatesManager = "fileTemplatesManager";

        public const string FileTemplate = "serializedFileTemplate";

        public const string FileDownloadedNotSupportedServerPath_1 = "The downloaded file is not supported: ";

        public const string DotEnd = ".";
    }
}
