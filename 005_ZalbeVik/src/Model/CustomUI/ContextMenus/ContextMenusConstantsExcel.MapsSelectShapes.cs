/*
 * Builds three context-menu entries for map shapes in Excel: a submenu that appears only for one
 * specific selected map shape, and two buttons that select a map's color legend or its legend
 * through IMapService. Each property creates a new object on every get, fills in its id, label,
 * visibility and action callbacks, and returns whatever InitializeProperties gives back. Every
 * callback catches exceptions and logs them with LogHelper, so a failure hides the entry or
 * cancels the action instead of propagating. Both buttons act only when LicenseManager reports a
 * valid license.
 */
using ZalbeVik.Model.Interfaces.Services;
using System;
using System.Collections.Concurrent;
using ZalbeVik.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using Menu = ZaltaVan.Model.CustomUI.Controls.Menu;
using ContextMenuMenu = ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.ContextMenuMenu;
using ContextMenuButton = ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls.ContextMenuButton;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        #region Map Select Shapes Menu
        /// <summary>
        /// The submenu's visibility depends only on the current Excel selection, not on
        /// IMapService.
        /// </summary>
        protected ContextMenuMenu MapsSelectShapesMenu
        {
            get
            {
                ContextMenuMenu buttonMenu = new ContextMenuMenu
                {
                    Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU",
                    GetLabel = () => PuTranslations.Properties.Translations.SELECT_MAP_SHAPES,
                    GetVisible = () =>
                    {
                        // Because the selection is dynamic, a member access that fails at runtime
                        // throws; the catch then logs it and the submenu stays hidden.
                        try
                        {
                            // Check if there's a selection
                            dynamic selection = ConstantsExcel.Instance.Application.Selection;
                            // The checks run in order and each one returns early, so later members
                            // are read only once the earlier ones have passed.
                            if (selection == null) return false;

                            // Check if selection has shapes
                            if (selection.ShapeRange == null) return false;

                            // Check if exactly one shape is selected
                            if (selection.ShapeRange.Count != 1) return false;

                            // Check if the shape is the power user data map
                            if (selection.ShapeRange.Name != "POWER_USER_DATA_MAP")
                                return false;

                            // Check if AlternativeText is empty
                            if (selection.ShapeRange.AlternativeText == "") return false;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                        // Reached only after an exception has been logged; hiding the entry is the
                        // fallback.
                        return false;
                    },
                    GetImage = () => "selection_pane_101x115.png"
                };
                // Callers receive the value InitializeProperties returns, not necessarily the
                // object built above.
                return InitializeProperties(buttonMenu);
            }
        }

        /// <summary>
        /// Visible only while the map service reports a color legend; the click selects that
        /// legend.
        /// </summary>
        protected ContextMenuButton MapsSelectShapesColorLegend
        {
            get
            {
                ContextMenuButton button = new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND",
                    GetLabel = () => PuTranslations.Properties.Translations.COLOR_LEGEND,
                    OnAction = "OnButtonClicked",
                    GetVisible = () =>
                    {
                        try
                        {
                            // The service is looked up again on each evaluation; if the lookup or
                            // HasColorLegend throws, the error is logged and the button is hidden.
                            IMapService mapService = _serviceProvider.GetService<IMapService>();
                            return mapService.HasColorLegend();
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                        return false;
                    },
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // The license is checked at click time, not in GetVisible, so an
                            // unlicensed user still sees the button.
                            if (ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense)
                            {
                                IMapService mapService = _serviceProvider.GetService<IMapService>();
                                mapService.SelectColorLegend();
                            }
                            else
                            {
                                // Without a valid license the click only logs this warning and
                                // calls nothing on the map service.
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors from resolving the service or from SelectColorLegend are
                            // logged and swallowed.
                            LogHelper.Error(ex);
                        }
                    }
                };
                return InitializeProperties(button);
            }
        }

        /// <summary>
        /// Same pattern as the color legend button, but it uses HasLegend to decide visibility and
        /// SelectLegend as its action.
        /// </summary>
        protected ContextMenuButton MapsSelectShapesLegend
        {
            get
            {
                ContextMenuButton button = new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND",
                    GetLabel = () => PuTranslations.Properties.Translations.LEGEND,
                    OnAction = "OnButtonClicked",
                    GetVisible = () =>
                    {
                        try
                        {
                            IMapService mapService = _serviceProvider.GetService<IMapService>();
                            // If the service cannot be resolved or HasLegend throws, the error is
                            // logged and the method falls through to returning false.
                            return mapService.HasLegend();
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                        return false;
                    },
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // As with the color legend, visibility does not depend on the license;
                            // only the action is gated.
                            if (ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense)
                            {
                                IMapService mapService = _serviceProvider.GetService<IMapService>();
                                mapService.SelectLegend();
                            }
                            else
                            {
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                    }
                };
                // The finished button is passed through InitializeProperties in the same way as
                // the other two entries.
                return InitializeProperties(button);
            }
        }
        #endregion
    }
}
