/*
 * Adds two Excel context-menu handlers: one decides whether the maps entry applies to the current
 * selection, the other refreshes maps through the injected map service.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.Helpers;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces.Services;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        /// <summary>
        /// Returns true only for exactly one selected shape with the expected map name and
        /// non-empty alternative text, and only when the map service reports existing maps; any
        /// exception means false.
        /// </summary>
        private bool CanExecuteMapsToolStripMenuItemClick() {
            try {
                // Members are bound at runtime, so a selection lacking ShapeRange throws and the
                // catch handles it.
                dynamic Selection = ConstantsExcel.Instance.Application.Selection;
                
                if (Selection == null) {
                    return false;
                }
                
                if (Selection.ShapeRange == null) {
                    return false;
                }
                
                if (Selection.ShapeRange.Count != 1) {
                    return false;
                }
                
                if (Selection.ShapeRange.Name != "POWER_USER_DATA_MAP") {
                    return false;
                }
                
                if (Selection.ShapeRange.AlternativeText == "") {
                    return false;
                }
                
                var mapService = _serviceProvider.GetService<IMapService>();
                return mapService.HasMaps();

            } catch (Exception e) {
                LogHelper.Error(e);
                return false;
            }

        }
      
        private void RefreshMaps_Click() {

            try
            {
                // Without a valid license only a warning is logged and nothing is refreshed.
                if (LicenseManager.Instance.IsValidLicense) {
                    var mapService = _serviceProvider.GetService<IMapService>();
                    mapService.RefreshMaps();
                } else {
                    LogHelper.Warning("This feature is only available in Premium version");
                }
            } catch (Exception e) {
                // Failures are logged, not rethrown, so the click never propagates an exception.
                LogHelper.Error(e);
            }
        }
    }
}
