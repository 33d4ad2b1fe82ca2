namespace PuCommon.Model.Versions.Office.PU
{
    /// <summary>
    /// Installs a newer version of the add-in from the address the server gives.
    /// </summary>
    public interface IInstallationService
    {
        /// <summary>
        /// False when the add-in's folder cannot be written, so no update can be installed.
        /// </summary>
        bool IsWritableInstallationDirectory();

        bool TryInstallFromUrl(string version, string versionUrl, string expectedMd5, bool isDownloadRequestedByUser);
    }
}
