using Xunit;
using ZaltaVan.Model.Helpers;
using static PowerUserActivator.Tests.LicenseServerFixture;

namespace PowerUserActivator.Tests
{
    public class LicenseManagerTests
    {
        /// <summary>
        /// The add-ins' start check (PuAddIn.CheckLicense) refused by the server: insert licence key
        /// (OfficeActions.ActivateLicense) then reads "no first trial" and opens the licence activation
        /// window, where it returned without any window while no answer had come.
        /// </summary>
        [Fact]
        public void RefusedStartCheck_LeadsInsertLicenseKeyToTheActivationWindow()
        {
            using (var server = new LicenseServerFixture())
            {
                var state = server.Run(() =>
                {
                    LicenseManager.Instance.CheckLicenses(null);
                    var isFirstTrialLicense = LicenseManager.Instance.IsFirstTrialLicense(true, false, out _, out _);
                    Result("valid " + LicenseManager.Instance.IsValidLicense + ", first trial " + (isFirstTrialLicense?.ToString() ?? "unknown"));
                });

                Assert.Equal("valid False, first trial False", state);
            }
        }
    }
}
