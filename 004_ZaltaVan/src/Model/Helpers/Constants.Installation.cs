namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// The downloaded installer's file name and the switches the updater program is started with.
    /// </summary>
    public partial class Constants
    {
        public const string INSTALLATION_FILE_NAME = "Installation.msi";

        public static class InstallationArguments
        {
            public const string INSTALL = "/install";
            public const string FILENAME = "/filename";
            public const string MD5 = "/md5";
            public const string LOG_FILE_PATH = "/logfilepath";
            public const string FROM_MAIN_SCREEN = "/frommainscreen";
        }
    }
}
