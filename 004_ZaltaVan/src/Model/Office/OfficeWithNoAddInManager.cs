/*
 * While it lives, keeps the add-in deactivated for one Office application: the constructor
 * deactivates it through OfficeRegistry and Dispose reactivates it, so a using block restores it
 * when the block exits.
 */
using System;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.PuRegistry;

namespace ZaltaVan.Model.Office
{
    public class OfficeWithNoAddInManager : IDisposable
    {
        private readonly OfficeApplication _officeApplication;
        /// <summary>
        /// True only when deactivation did not throw; otherwise the error is logged and Dispose
        /// leaves the add-in alone, since it was never turned off.
        /// </summary>
        private readonly bool _isDeactivated;

        public OfficeWithNoAddInManager(OfficeApplication officeApplication)
        {
            _officeApplication = officeApplication;
            try {
                // deactivating add-in
                OfficeRegistry.DeactivateZaltaVanAddin(officeApplication);
                _isDeactivated = true;
            } catch (Exception ex) {
                LogHelper.Error(ex, "", true, A.G.V(44725), 27);
            }
        }

        public void Dispose()
        {
            if (_isDeactivated)
            {
                // reactivating add-in
                OfficeRegistry.ActivateZaltaVanAddin(_officeApplication);
            }
        }
    }
}
