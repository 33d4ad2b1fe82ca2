using Moq;
using OfficeStandIn.Core;
using SydaRel.Model.CustomUI;
using SydaRel.Model.UserSettings;
using Xunit;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Tests
{
    public class RibbonTabTests
    {
        /// <summary>
        /// The add-in's tab is brought to the front on start only for a licensed user: with no licence
        /// it stays where it is, even when the user asked for it as the default tab.
        /// </summary>
        [Fact]
        public void TabIsNotActivatedWithoutALicense()
        {
            var settings = new Mock<IUserSettingsManagerPpt>();
            settings.Setup(s => s.IsPowerUserDefaultTab).Returns(true);
            var application = new Mock<IPuOfficeApplication>();
            application.Setup(a => a.CanActivateRibbonTab).Returns(true);
            var ribbon = new RibbonUIObject();

            new PptRibbonTabActivatable(LicenseManager.Instance, application.Object, settings.Object).ActivateTab(ribbon);

            Assert.False(LicenseManager.Instance.IsValidLicense);
            Assert.Null(ribbon.ActiveTab);
        }
    }
}
