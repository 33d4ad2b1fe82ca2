/*
 * Supplies the callbacks for a context menu on an Excel tornado chart shape. A visibility check
 * inspects the current Excel selection through late-bound calls. Label and image methods return
 * fixed strings or translated texts. Each action method needs a valid license and then hands the
 * work to TornadoManagerExcel; without one it only logs a warning. Every method that can fail
 * catches and logs its exception, so errors never reach the menu host.
 */
using System;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using PuCommon.Model.Helpers;
using ZalbeVik.Model.Helpers;
using System.Runtime.CompilerServices;
using PuCommon.Model;
using PuTranslations.Properties;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.CustomUI.ContentControls;
using System.Windows.Controls;
using PuCommon.Model.Styles;
using ZalbeVik.Model.Tornado;
using ZaltaVan.Model.Elements;
using ZaltaVan.Model.Tornado.Artifacts;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    partial class ContextMenusConstantsExcel : ContextMenusConstants
    {


        #region Chart Shapes Menu Constants

        /// <summary>
        /// Decides whether the menu shows. Each check that fails returns false, so the menu appears
        /// only for the one specific chart shape.
        /// </summary>
        private bool TornadoSelectChartShapeMenuVisible()
        {
            try
            {
                // The selection is read as dynamic, so a missing member such as ShapeRange on a
                // cell selection throws at runtime; the catch below turns that into false.
                dynamic selection = ConstantsExcel.Instance.Application.Selection;
                if (selection == null)
                    return false;

                if (selection.ShapeRange == null)
                    return false;
                // A multi-shape selection hides the menu even if it includes the chart shape.
                if (selection.ShapeRange.Count != 1)
                    return false;
                // The shape is matched by the name the tornado manager reports, not by its type.
                if (selection.ShapeRange.Name != TornadoManagerExcel.Instance.ChartShapeName)
                    return false;
                // Shapes carrying that name but with empty alternative text are treated as not
                // being a tornado chart.
                if (selection.ShapeRange.AlternativeText == "")
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        private string TornadoSelectChartShapesDataButtonImage()
        {
            return "selection_pane_101x115.png";
        }

        private string TornadoSelectChartShapesDataLabel()
        {
            return Translations.DATA;
        }

        /// <summary>
        /// The four select actions follow the same pattern and differ only in which
        /// TornadoManagerExcel method they call.
        /// </summary>
        private void TornadoSelectChartShapesData()
        {
            try
            {
                // Without a valid license nothing is selected and the user gets no feedback beyond
                // the logged warning.
                if (LicenseManager.Instance.IsValidLicense)
                {
                    TornadoManagerExcel.Instance.SelectData();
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

        private string TornadoSelectChartShapesDataLabelsLabel()
        {
            return Translations.DATA_LABELS;
        }

        private void TornadoSelectChartShapesDataLabels()
        {
            try
            {
                if (LicenseManager.Instance.IsValidLicense)
                {
                    TornadoManagerExcel.Instance.SelectDataLabels();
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

        private string TornadoSelectChartShapesCategoriesLabel()
        {
            return Translations.CATEGORIES;
        }

        private void TornadoSelectChartShapesCategories()
        {
            try
            {
                if (LicenseManager.Instance.IsValidLicense)
                {
                    TornadoManagerExcel.Instance.SelectCategories();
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

        private string TornadoSelectChartShapesSeriesLabel()
        {
            return Translations.SERIES;
        }

        private void TornadoSelectChartShapesSeries()
        {
            try
            {
                if (LicenseManager.Instance.IsValidLicense)
                {
                    TornadoManagerExcel.Instance.SelectSeries();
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

        /// <summary>
        /// Returns only the translated label; no refresh behaviour is defined in this section.
        /// </summary>
        private string TornadoRefreshTornadosLabel()
        {
            return Translations.REFRESH_TORNADOS;
        }
        #endregion
    }
}
