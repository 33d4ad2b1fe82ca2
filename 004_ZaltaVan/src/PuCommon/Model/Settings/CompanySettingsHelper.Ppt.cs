namespace PuCommon.Model.Settings
{
    public static partial class CompanySettingsHelper
    {
        /// <summary>
        /// The company options (SerializedCompanyOptions) hold no switch that hides the tombstones
        /// library, so it is always shown.
        /// </summary>
        public static bool CanDisplayLibraryTombstones => true;

        /// <summary>
        /// Nor one that turns the AI assistant off, so it is always offered.
        /// </summary>
        public static bool CanDisplaySmartRewording => true;
    }
}
