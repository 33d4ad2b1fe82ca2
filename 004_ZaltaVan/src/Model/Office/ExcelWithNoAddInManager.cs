using ZaltaVan.Model.Enums;
using PuCommon.Model.Helpers;
using System;
using ZaltaVan.Model.PuRegistry;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Office
{
    // Deactivates the addin for Excel and activates it when the app finishes
    // Use this when an instance of Excel needs to run without the addin running on it
    public class ExcelWithNoAddInManager : IDisposable
    {
        private readonly bool _isDeactivated;

        /// <summary>
        /// A failed deactivation is logged and swallowed, so construction never throws and the flag
        /// stays false.
        /// </summary>
        public ExcelWithNoAddInManager()
        {
            try
            {
                OfficeRegistry.DeactivatePowerUserAddin(OfficeApplication.Excel);
                // Set only after the registry call succeeds, so Dispose reactivates only what this
                // instance turned off.
                _isDeactivated = true;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception, @"Error deactivating Excel addin", "LE-02985");
            }
        }

        /// <summary>
        /// Reactivates the add-in only when the constructor deactivated it; calling Dispose twice
        /// reactivates twice.
        /// </summary>
        public void Dispose()
        {
            if (_isDeactivated)
                OfficeRegistry.ActivatePowerUserAddin(OfficeApplication.Excel);
        }
    }
}
