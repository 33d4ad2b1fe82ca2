using System.Diagnostics;
using System.Reflection;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// The running add-in's version, for the code that asks for it without an IVersionManager
    /// (settings file stamp, log start, shape tags).
    /// </summary>
    public static class VersionManager
    {
        /// <summary>
        /// The product version of this assembly's file, as ZaltaVan.Model.Versions.PU.VersionManager
        /// reports it.
        /// </summary>
        public static string CurrentVersion => FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
    }
}
