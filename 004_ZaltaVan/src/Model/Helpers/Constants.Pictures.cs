namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// The images of the pictures library: its buttons (names under the add-in's images folder, as
    /// ResourcesManager.GetImageSource reads them) and its categories' icons (an extension's as the
    /// maps library gives them).
    /// </summary>
    public partial class Constants
    {
        public const string IMAGE_FILE_FREE_PATH = "image_file_free.png";
        public const string IMAGE_FILE_FREE_BING_PATH = "image_file_free_bing.png";
        public const string IMAGE_DELETE_WHITE_PATH = "delete_white.png";
        public const string RELOAD_FREEPIK_PATH = "reload_freepik.png";
        public const string RELOAD_WHITE_FREEPIK_PATH = "reload_white_freepik.png";
        public const string PICTURES_EXTENSION_PU_IMAGE = @"pack://application:,,,/Images/ZaltaVanIcon.png";
        public const string PICTURES_EXTENSION_IMAGE = @"pack://application:,,,/Images/PuIcon.png";
        public const string CONFIGURED_PICTURES_IMAGE_PATH = "configured_pictures_32x32.png";
        public const string CONFIGURE_LIBRARIES_IMAGE = "configure_libraries_32x32.png";
    }
}
