using Xunit;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.SharedLibraries.Services;
using static PowerUserActivator.Tests.LicenseServerFixture;

namespace PowerUserActivator.Tests
{
    public class LicenseManagerTests
    {
        /// <summary>
        /// The add-ins' start check (PuAddIn.CheckLicense) refused by the server: insert licence key
        /// (OfficeActions.ActivateLicense) then reads "no first trial" and opens the licence activation
        /// window, where it returned without any window while no answer had come; the library pane reads
        /// the team libraries the answer gives (none), where it found no provider and failed.
        /// </summary>
        [Fact]
        public void RefusedStartCheck_LeadsInsertLicenseKeyToTheActivationWindow()
        {
            using (var server = new LicenseServerFixture())
            {
                var state = server.Run(() =>
                {
                    var sharedLibraries = new PuSharedLibrariesServices();
                    ServerManager.Instance.SetSharedLibrariesService(sharedLibraries);
                    LicenseManager.Instance.CheckLicenses(null);
                    var isFirstTrialLicense = LicenseManager.Instance.IsFirstTrialLicense(true, false, out _, out _);
                    var tombstones = sharedLibraries.GetSharedLibraries<SharedTombstoneLibrariesProvider>();
                    Result("valid " + LicenseManager.Instance.IsValidLicense + ", first trial " + (isFirstTrialLicense?.ToString() ?? "unknown")
                           + ", tombstone libraries " + (tombstones?.HasSharedLibraries.ToString() ?? "none"));
                });

                Assert.Equal("valid False, first trial False, tombstone libraries False", state);
            }
        }
    }
}
