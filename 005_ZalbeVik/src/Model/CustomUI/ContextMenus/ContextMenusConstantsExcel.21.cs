/*
 * Decides whether the tornado-chart edit entry in an Excel context menu is shown, and supplies its
 * image file name and translated label.
 */
using System;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Tornado;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        private bool IsEditTornadoVisible()
        {
            // Selection is late-bound, so when it lacks a ShapeRange member (for example, a cell
            // range), the dynamic access throws and the catch hides the entry.
            try
            {
                dynamic activeRange = ConstantsExcel.Instance.Application.Selection;
                if(activeRange == null)
                {
                    return false;
                }
                if(activeRange.ShapeRange == null)
                {
                    return false;
                }
                // Selecting several shapes hides the entry, even if the chart is among them.
                if(activeRange.ShapeRange.Count != 1)
                {
                    return false;
                }
                if(activeRange.ShapeRange.Name != TornadoManagerExcel.Instance.ChartShapeName)
                {
                    return false;
                }
                // A matching chart shape with empty alternative text still hides the entry.
                if(activeRange.ShapeRange.AlternativeText == "")
                {
                    return false;
                }
                return TornadoManagerExcel.Instance.HasCharts();
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown; the entry is reported hidden.
                LogHelper.Error(ex);
                return false;
            }
        }

        private string GetRefreshTornadoImage()
        {
            return "refresh_39x41.png";
        }

        private string GetEditTornadoLabel()
        {
            return Translations.EDIT_TORNADO_CHART;
        }
    }
}
