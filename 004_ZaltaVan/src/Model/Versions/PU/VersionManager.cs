#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Versions;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Serialization;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Versions.Office;

#endregion

namespace ZaltaVan.Model.Versions.PU
{
    /// <summary>
    /// Reports this add-in's own version and, when asked to force updates, installs the target
    /// release from its URL.
    /// </summary>
    public class VersionManager : IVersionManager
    {
        #region Fields

        #endregion

        #region Construction

        /// <summary>
        ///     New version manager.
        /// </summary>
        public VersionManager()
        {
        }

        #endregion Construction

        #region Properties

        /// <summary>
        /// Full product version string of the executing assembly, as read from its file version
        /// resource.
        /// </summary>
        public string CurrentVersion => GetVersion();

        /// <summary>
        /// Only the first three file version parts, for example "2.7.6" for file version 2.7.6.0.
        /// </summary>
        public string DisplayVersion => GetDisplayVersion();

        /// <summary>
        /// False both when no list has been set and when the list is empty.
        /// </summary>
        public bool HasSerializedVersions
        {
            get
            {
                if (SerializedVersions == null)
                {
                    return false;
                }

                return SerializedVersions.Count > 0;
            }
        }

        public List<SerializedVersion> SerializedVersions { get; set; }

        public bool ShouldForceUpdates { get; set; }

        public string TargetVersion { get; set; }

        public string TargetVersionUrl { get; set; }

        public string TargetVersionMd5 { get; set; }

        #endregion Properties

        #region Functions

        #region Interface Comparison

        /// <summary>
        ///     Créé afin de comparer les versions de la page de diffusion
        /// </summary>
        /// <param name="serializedVersion"></param>
        /// <returns></returns>
        public bool IsMoreRecentVersion(SerializedVersion serializedVersion)
        {
            // An unparsable published version never counts as newer, so a malformed entry cannot
            // trigger an update.
            if (!Version.TryParse(serializedVersion.Version, out var serializedVersionObject))
            {
                return false;
            }

            // If the running version cannot be parsed, no published version is reported as newer.
            if (Version.TryParse(CurrentVersion, out var currentVersionObject))
            {
                var isMoreRecent = currentVersionObject.CompareTo(serializedVersionObject);
                // True only when the published version is strictly greater, so an equal version
                // returns false.
                if (isMoreRecent <= 0 && isMoreRecent < 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The older form of IsMoreRecentVersion: also tells whether the published version is
        /// flagged critical.
        /// </summary>
        public bool IsNewVersion(SerializedVersion serializedVersion, out bool isCriticalVersion)
        {
            isCriticalVersion = serializedVersion.IsCriticalVersion;
            return IsMoreRecentVersion(serializedVersion);
        }

        #endregion Interface Comparison

        #region Office version

        // The Office version questions are answered by the Office version manager.
        private readonly IOfficeVersionManager _officeVersionManager = new OfficeVersionManager();

        public OfficeVersionType GetStrictOfficeVersionType(string version) => _officeVersionManager.GetStrictOfficeVersionType(version);

        public OfficeVersionType GetOfficeVersionType(string version) => _officeVersionManager.GetOfficeVersionType(version);

        public bool IsSvgVersion => _officeVersionManager.SupportsSvgFormat;

        public bool IsMenuFocusCellVersion(string officeVersion) => _officeVersionManager.SupportsMenuFocusCell(officeVersion);

        public void SetTargetVersionUrl(string url)
        {
            TargetVersionUrl = url;
        }

        #endregion Office version

        /// <summary>
        ///     Call this function to attempt an update of the version.
        ///     The update will only happen if your version isn't
        ///     in sync with the most recent one.
        /// </summary>
        /// <param name="installationService"></param>
        public void TryUpdateVersion(IInstallationService installationService)
        {
            LogHelper.Trace("VersionManager called.");

            // An update is attempted only when the installation folder can be written; otherwise
            // nothing is installed or deleted.
            if (!installationService.IsWritableInstallationDirectory())
            {
                LogHelper.Warning("Skipping version update because installation folder isn't writable.");
                return;
            }

            ForceUpdate(installationService);
        }

        /// <summary>
        ///     Get display version.
        /// </summary>
        /// <returns>The display version.</returns>
        private static string GetDisplayVersion()
        {
            // Built from the file version parts, so it can differ from the product version
            // returned by CurrentVersion.
            var version = GetFileVersionInfo();
            //NE PAS CHANGER LE FORMAT SINON LA MISE A JOUR PLANTE LE SITE
            return string.Format("{0}.{1}.{2}", version.FileMajorPart, version.FileMinorPart, version.FileBuildPart);
        }

        /// <summary>
        ///     Get version.
        /// </summary>
        /// <returns>The version.</returns>
        private static string GetVersion()
        {
            return GetFileVersionInfo().ProductVersion;
        }

        /// <summary>
        /// Reads the version resource of the file this code runs from, not of the host Office
        /// process.
        /// </summary>
        private static FileVersionInfo GetFileVersionInfo()
        {
            var location = System.Reflection.Assembly.GetExecutingAssembly().Location;

            return FileVersionInfo.GetVersionInfo(location);
        }

        /// <summary>
        ///     Compare two versions of string type in the form [Major].[Minor].[Build].[Revision] (e.g. "2.7.6.0")
        /// </summary>
        /// <param name="version1">Version 1 to be compared</param>
        /// <param name="version2">Version 2 to be compared</param>
        /// <param name="includeRevision">Is the comparison made on the revision part of the version (default is false).</param>
        /// <remarks>10.3.1 must be superior to 10.2.8</remarks>
        /// <returns>
        ///     Example :
        ///     1 = Version 1 > version 2.
        ///     -1 = Version 1 &lt; version 2.
        ///     0 = both version are equal.
        /// </returns>
        public static int CompareVersions(string version1, string version2, bool includeRevision = false)
        {
            // Both strings must parse as a Version; invalid or null input throws instead of
            // returning a result.
            var ver1 = new Version(version1);
            var ver2 = new Version(version2);

            if (includeRevision)
            {
                return ver1.CompareTo(ver2);
            }
            else
            {
                var result = ver1.Major.CompareTo(ver2.Major);
                if (result != 0)
                {
                    return result;
                }

                result = ver1.Minor.CompareTo(ver2.Minor);
                if (result != 0)
                {
                    return result;
                }

                // A missing build part is -1, so "10.3" sorts before "10.3.0".
                return ver1.Build.CompareTo(ver2.Build);
            }
        }

        #endregion

        #region Force update

        private void ForceUpdate(IInstallationService installationService)
        {
            // When no update is forced, the auto-update temporary folder is cleared instead.
            if (!ShouldForceUpdates)
            {
                LogHelper.Trace("no uptade found.");
                ZaltaVanUtilsAppHelper.DeleteAutoUpdateTempFolder();
                return;
            }

            LogHelper.Information("update found");
            // Installs the release named by TargetVersion from TargetVersionUrl, checked against
            // TargetVersionMd5; the server forced it, the user did not ask for it.
            var result = installationService.TryInstallFromUrl(TargetVersion, TargetVersionUrl, TargetVersionMd5, false);
        }

        #endregion
    }
}
