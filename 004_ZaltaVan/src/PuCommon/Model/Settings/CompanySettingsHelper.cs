using ZaltaVan.Model.Helpers;

namespace PuCommon.Model.Settings
{
    public static partial class CompanySettingsHelper
    {
        /// <summary>
        /// The server is contacted only when the program's .config names its base address
        /// (ServerManager.SERVER_BASE_ADDRESS_SETTING); otherwise the code's offline path is taken.
        /// </summary>
        public static bool CanContactPuServer => ServerManager.HasServerBaseAddress;

        /// <summary>
        /// The company options (SerializedCompanyOptions) hold no switch that hides the pictures
        /// library, so it is always shown.
        /// </summary>
        public static bool CanDisplayLibraryPictures => true;

        /// <summary>
        /// Nor one that hides the AI pictures (Freepik), so they are always offered.
        /// </summary>
        public static bool CanDisplayLibraryPicturesAi => true;
    }
}
