/*
 * Supplies the Excel context-menu callbacks for the Mekko chart-shape selection menu. One
 * predicate decides whether the menu is enabled, and pairs of methods give each item's translated
 * label and its click action. The enable check reads the current Excel selection dynamically and
 * returns true only for a single shape whose name matches the Mekko chart shape and whose
 * alternative text is non-empty. Each action forwards to the MekkoManagerExcel singleton when the
 * license is valid and otherwise logs a warning. Exceptions are logged and not rethrown.
 */
using System;
using ZaltaVan.Model.CustomUI.UserControls;
using ZalbeVik.Model;
using ZalbeVik.Model.Mekko;
using ZalbeVik.Model.Helpers;
using ZaltaVan.Model.CustomUI.Artifacts.Menu;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using Microsoft.Office.Tools;
using System.Windows.Forms;
using System.Windows;
using ZalbeVik.Model.CustomUI.PanesAndWindows;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Controls;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        #region Mekko
        /// <summary>
        /// Each check returns false as soon as it fails, and any exception also yields false. A
        /// cell range, several shapes, or a selection whose properties can't be read all leave the
        /// menu disabled.
        /// </summary>
        public bool MekkoSelectChartShapesMenuEnabled()
        {

            try
            {
                
                // The selection is read as dynamic because its type depends on what the user
                // picked. A member missing on that type throws at runtime and is handled by the
                // catch below.
                dynamic currentSelection = ConstantsExcel.Instance.Application.Selection;

                if (currentSelection == null)
                    return false;

                if (currentSelection.ShapeRange == null)
                    return false;

                // Exactly one shape is required: with two shapes selected, Count is 2 and the item
                // is disabled.
                if (currentSelection.ShapeRange.Count != 1)
                    return false;

                // The shape's name must equal the chart shape name held by MekkoManagerExcel.
                if (currentSelection.ShapeRange.Name != MekkoManagerExcel.Instance.ChartShapeName)
                {
                    return false;
                }

                // A matching name with empty alternative text still disables the menu.
                if (currentSelection.ShapeRange.AlternativeText == "")
                {
                    return false;
                }
            }

            catch(Exception ex)
            {
                LogHelper.Error(ex);
                // A failure while probing the selection means disabled rather than an error raised
                // into the menu host.
                return false;
            }
            return true;
        }

        #endregion Mekko
        #region MekkoSelectChartShapesMenu
        public string MekkoSelectChartShapesMenuIconPath()
        {
            // This is a bare image file name, not a full path.
            return "selection_pane_101x115.png";
        }

        public string MekkoSelectChartShapesDataName()
        {
            return Translations.DATA;
        }

        /// <summary>
        /// Every action method below uses the same pattern: check the license, then call
        /// MekkoManagerExcel, catching and logging any exception.
        /// </summary>
        public void MekkoSelectChartShapesData()
        {
            try
            {
                if (ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense)
                {
                    MekkoManagerExcel.Instance.SelectData();
                }
                else
                {
                    // Without a valid license, the click only writes this warning to the log and
                    // does not select anything.
                    LogHelper.Warning("This feature is only available in Premium version");
                }
            }
            catch(Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public string MekkoSelectChartShapesDataLabelsName()
        {
            return Translations.DATA_LABELS;
        }

        public void MekkoSelectChartShapesDataLabels()
        {
            try
            {
                if (ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense)
                {
                    MekkoManagerExcel.Instance.SelectDataLabels();
                }
                else
                {
                    LogHelper.Warning("This feature is only available in Premium version");
                }
            }
            catch(Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public string MekkoSelectChartShapesCategoriesName()
        {
            return Translations.CATEGORIES;
        }

        public void MekkoSelectChartShapesCategories()
        {
            try
            {
                if (ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense)
                {
                    MekkoManagerExcel.Instance.SelectCategories();
                }
                else
                {
                    LogHelper.Warning("This feature is only available in Premium version");
                }
            }
            catch(Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public string MekkoSelectChartShapesLegendName()
        {
            return Translations.LEGEND;
        }

        public void MekkoSelectChartShapesLegend()
        {
            try
            {

                if (ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense)
                {
                    MekkoManagerExcel.Instance.SelectLegend();
                }
                else
                {
                    LogHelper.Warning("This feature is only available in Premium version");
                }
            }
            catch(Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public string MekkoSelectChartShapesRefreshName()
        {
            // Only the label for the refresh item is supplied here, taken from the translation
            // resources like the other names.
            return Translations.REFRESH_MEKKOS;
        }

        #endregion MekkoSelectChartShapesMenu
    }
}
