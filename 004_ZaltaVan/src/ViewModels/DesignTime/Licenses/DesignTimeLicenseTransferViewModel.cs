/*
 * Gives the license transfer view two sample devices for the designer.
 */
using ZaltaVan.Model.Server;
using ZaltaVan.ViewModels.Licenses;
using System.Collections.Generic;

namespace ZaltaVan.ViewModels.DesignTime.Licenses
{
    class DesignTimeLicenseTransferViewModel: LicenseTransferViewModel
    {
        /// <summary>
        /// Each DeviceInfos takes an identifier, a description and a masked key; the two entries
        /// differ only in identifier and key suffix.
        /// </summary>
        public DesignTimeLicenseTransferViewModel() :
            base(new List<DeviceInfos>
            {
                new DeviceInfos("AZOC56AQ4S", "Device Description", "1-XXXX-XXXX-XXXX-0001"),
                new DeviceInfos("D00V2X6FUF", "Device Description", "1-XXXX-XXXX-XXXX-0002"),
            })
        {
        }
    }
}
