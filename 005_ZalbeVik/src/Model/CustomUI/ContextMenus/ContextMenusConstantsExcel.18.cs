/*
 * Checks whether the current Excel selection is a single shape with the waterfall chart shape's
 * name and non-empty alternative text, and whether the waterfall manager reports charts. It also
 * supplies an image file name and a translated label. Because the selection is read late-bound,
 * any exception is logged and gives false.
 */
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.ViewModel.Popups;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Waterfall;
using PuCommon.Model;
using PuCommon.Model.Command;
using PuCommon.Model.Helpers;
using PuCommon.Model.Powerpoint;
using PuCommon.View;
using PuTranslations.Properties;
using System;
using static PuCommon.Model.Helpers.CommonHelper;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        private bool RefreshWaterfalls()
        {
            try
            {
                // Selection is held as dynamic, so each property below is resolved at run time and
                // a missing member throws into the catch.
                dynamic test = ConstantsExcel.Instance.Application.Selection;
                if (test == null)
                    return false;

                if (test.ShapeRange == null)
                    return false;

                // A selection of several shapes, or of none, makes the check false.
                if (test.ShapeRange.Count != 1)
                    return false;

                if (test.ShapeRange.Name != WaterfallManagerExcel.Instance.ChartShapeName)
                    return false;

                // A correctly named shape with empty alternative text is rejected before the
                // manager is asked about charts.
                if (test.ShapeRange.AlternativeText == String.Empty)
                    return false;

                return WaterfallManagerExcel.Instance.HasCharts();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }
        private string RefreshWaterfallSmallImageMso()
        {
            return "refresh_39x41.png";
        }
        private string RefreshWaterfallsLabel()
        {
            return Translations.EDIT_WATERFALL_CHART;
        }
    }
}
