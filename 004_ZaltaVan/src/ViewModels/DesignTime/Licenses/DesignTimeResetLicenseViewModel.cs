/*
 * Gives the reset license view a sample email, two sample devices and a new CustomUiUpdater.
 */
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.Server;
using ZaltaVan.ViewModels.Licenses;

namespace ZaltaVan.ViewModels.DesignTime.Licenses
{
    class DesignTimeResetLicenseViewModel : ResetLicenseViewModel
    {
        /// <summary>
        /// The devices match those of the transfer designer, so both views preview the same list.
        /// </summary>
        public DesignTimeResetLicenseViewModel() : base("Email@email.com", new List<DeviceInfos>
        {
            new DeviceInfos("AZOC56AQ4S", "Device Description", "1-XXXX-XXXX-XXXX-0001"),
            new DeviceInfos("D00V2X6FUF", "Device Description", "1-XXXX-XXXX-XXXX-0002"),
        }, new CustomUiUpdater())
        {
        }
    }
}
