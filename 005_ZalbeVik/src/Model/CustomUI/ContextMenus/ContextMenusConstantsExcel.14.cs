/*
 * Supplies the callbacks for an Excel context menu on a Sankey chart shape. A visibility predicate
 * checks the current selection. Label and icon getters give the menu text and image. Action
 * handlers ask the shared Sankey manager singleton to select the chart's data, data labels,
 * categories or series. Every action first checks the license, and each handler logs exceptions
 * raised inside it rather than passing them to the caller.
 */
using Microsoft.Office.Tools.Ribbon;
using Newtonsoft.Json;
using ZaltaVan.Model.CustomUI.Artifacts.ActionHandler;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.DynamicMenus;
using ZaltaVan.Model.CustomUI.RibbonComponents;
using ZalbeVik.Model.CustomUI.ActionHandler;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Sankey;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using System;
using System.ComponentModel;
using System.Windows;
using cm = ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.ContextMenusConstants;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : cm
    {
        /// <summary>
        /// Decides whether the menu applies: true only for exactly one selected shape whose name
        /// equals the manager's chart shape name and whose alternative text is not empty. Selection
        /// is late-bound through dynamic, so a selection without a ShapeRange member makes the
        /// access throw, and the catch turns that into false rather than an error.
        /// </summary>
        private static bool SankeySelectChartShapesMenu(object args, Func<string, string> map = null)
        {
            try
            {
                dynamic selection = ConstantsExcel.Instance.Application.Selection;

                if (selection == null) return false;
                if (selection.ShapeRange == null) return false;
                // Zero or several selected shapes are rejected, so the handlers act on a single
                // chart.
                if (selection.ShapeRange.Count != 1) return false;
                // The match is an exact string comparison against the name the Sankey manager uses
                // for its chart shape.
                if (selection.ShapeRange.Name != SankeyManagerExcel.Instance.ChartShapeName) return false;
                // A shape with the right name but empty alternative text is not treated as a
                // Sankey chart.
                if (selection.ShapeRange.AlternativeText == "") return false;

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);

                return false;
            }
        }

        /// <summary>
        /// Fixed icon resource name; both parameters are ignored, as in the other getters.
        /// </summary>
        private static string SankeySelectChartShapesDataIcon(object arg, Func<string, string> map = null)
        {
            return "selection_pane_101x115.png";
        }

        /// <summary>
        /// Labels come from the translation resources, so the menu text follows the active
        /// language.
        /// </summary>
        private static string SankeySelectChartShapesDataLabel(object arg, Func<string, string> map = null)
        {
            return Translations.DATA;
        }

        private static void SankeySelectChartShapesData(object args, Func<string, string> map = null)
        {
            try
            {
                // Without a valid license only a warning is logged and nothing is selected; the
                // other actions repeat this same gate.
                if (!ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense)
                {
                    LogHelper.Warning("This feature is only available in Premium version");
                    return;
                }

                // The manager works out the data range itself; the menu arguments are not passed
                // on.
                SankeyManagerExcel.Instance.SelectData();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private static string SankeySelectChartShapesDataLabelsLabel(object arg, Func<string, string> map = null)
        {
            return Translations.DATA_LABELS;
        }

        private static void SankeySelectChartShapesDataLabels(object args, Func<string, string> map = null)
        {
            try
            {
                if (!ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense)
                {
                    LogHelper.Warning("This feature is only available in Premium version");
                    return;
                }

                SankeyManagerExcel.Instance.SelectDataLabels();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private static string SankeySelectChartShapesCategoriesLabel(object arg, Func<string, string> map = null)
        {
            return Translations.CATEGORIES;
        }

        private static void SankeySelectChartShapesCategories(object args, Func<string, string> map = null)
        {
            try
            {
                if (!ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense)
                {
                    LogHelper.Warning("This feature is only available in Premium version");
                    return;
                }

                SankeyManagerExcel.Instance.SelectCategories();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private static string SankeySelectChartShapesSeriesLabel(object arg, Func<string, string> map = null)
        {
            return Translations.SERIES;
        }

        private static void SankeySelectChartShapesSeries(object args, Func<string, string> map = null)
        {
            try
            {
                if (!ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense)
                {
                    LogHelper.Warning("This feature is only available in Premium version");
                    return;
                }

                SankeyManagerExcel.Instance.SelectSeries();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Gives the label text only; it takes no action.
        /// </summary>
        private static string SankeySelectChartShapesRefreshLabel(object arg, Func<string, string> map = null)
        {
            return Translations.REFRESH_SANKEYS;
        }
    }
}
