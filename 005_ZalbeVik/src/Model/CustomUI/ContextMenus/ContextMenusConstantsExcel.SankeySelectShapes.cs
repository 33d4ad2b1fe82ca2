/*
 * Builds the Excel context-menu entries for selecting parts of a Sankey chart: a menu that shows
 * itself only when the selection is the single chart shape, and three buttons that ask the Sankey
 * manager to select the chart's data, data labels or categories. Every getter creates a new
 * element on each read and passes it through InitializeProperties before returning it. The three
 * buttons share one pattern: the action runs only under a valid license, otherwise a warning is
 * logged, and any exception is logged rather than rethrown.
 */
using System;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.Helpers;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Sankey;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using ContextMenusConstants = ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.ContextMenusConstants;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        /// <summary>
        /// The new modifier hides the base member of the same name, so code reading this property
        /// through a ContextMenusConstants reference gets the base version, not this one.
        /// </summary>
        protected new ContextMenuMenu SankeySelectChartShapesMenu
        {
            get
            {
                ContextMenuMenu element = new ContextMenuMenu
                {
                    Id = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_MENU",
                    GetLabel = () => Translations.SELECT_SANKEY_SHAPES,
                    GetVisible = () =>
                    {
                        // The checks run in order and the first failure returns false. For
                        // example, selecting two shapes gives Count 2 and hides the menu.
                        try
                        {
                            // The selection is read anew each time GetVisible runs, so visibility
                            // follows whatever is currently selected.
                            var nullableSelection = ConstantsExcel.Instance.Application.Selection;

                            if (nullableSelection == null) return false;

                            if (nullableSelection.ShapeRange == null) return false;

                            if (nullableSelection.ShapeRange.Count != 1) return false;

                            // Only a shape whose name equals the manager's chart shape name counts
                            // as a Sankey chart.
                            if (nullableSelection.ShapeRange.Name != SankeyManagerExcel.Instance.ChartShapeName)
                                return false;

                            // Only the exact empty string is rejected here. Any other alternative
                            // text passes.
                            if (nullableSelection.ShapeRange.AlternativeText == "")
                                return false;

                            return true;
                        }
                        catch (Exception e)
                        {
                            // After logging, control falls through to the final return, so an
                            // exception in any check hides the menu instead of propagating.
                            LogHelper.Error(e);
                        }

                        return false;
                    },
                    GetImage = () => "selection_pane_101x115.png"
                };

                // InitializeProperties is the last step in every getter in this file.
                return InitializeProperties(element);
            }
        }
        
        /// <summary>
        /// OnAction names the shared "OnButtonClicked" callback, while ExecuteAction holds the work
        /// specific to this button.
        /// </summary>
        protected new ContextMenuButton SankeySelectChartShapesData
        {
            get
            {
                ContextMenuButton element = new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA",
                    GetLabel = () => Translations.DATA,
                    OnAction = "OnButtonClicked",
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // Without a valid license the selection is skipped and only a warning
                            // is written, so the click has no visible effect.
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                SankeyManagerExcel.Instance.SelectData();
                            }
                            else
                            {
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (Exception e)
                        {
                            // Catching here keeps a failure in SelectData from escaping the click
                            // handler.
                            LogHelper.Error(e);
                        }
                    }
                };

                return InitializeProperties(element);
            }
        }

        /// <summary>
        /// This button follows the data button's pattern but calls SelectDataLabels.
        /// </summary>
        protected new ContextMenuButton SankeySelectChartShapesDataLabels
        {
            get
            {
                ContextMenuButton element = new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS",
                    GetLabel = () => Translations.DATA_LABELS,
                    OnAction = "OnButtonClicked",
                    ExecuteAction = () =>
                    {
                        try
                        {
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                // This call is reached only when the license check succeeds.
                                SankeyManagerExcel.Instance.SelectDataLabels();
                            }
                            else
                            {
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (Exception e)
                        {
                            LogHelper.Error(e);
                        }
                    }
                };

                return InitializeProperties(element);
            }
        }
        
        /// <summary>
        /// This button follows the same pattern but selects the chart's categories.
        /// </summary>
        protected new ContextMenuButton SankeySelectChartShapesCategories
        {
            get
            {
                ContextMenuButton element = new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_CATEGORIES",
                    GetLabel = () => Translations.CATEGORIES,
                    OnAction = "OnButtonClicked",
                    ExecuteAction = () =>
                    {
                        try
                        {
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                // As with the other buttons, SelectCategories runs only under a
                                // valid license, and any exception it throws is logged by the
                                // catch below.
                                SankeyManagerExcel.Instance.SelectCategories();
                            }
                            else
                            {
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (Exception e)
                        {
                            LogHelper.Error(e);
                        }
                    }
                };

                return InitializeProperties(element);
            }
        }
    }
}
