/*
 * Checks whether the current Excel selection is exactly one shape with the tornado chart's shape
 * name and non-empty alternative text, and supplies an icon file name and a translated title
 * string.
 */
using System;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZalbeVik.Model.Tornado;
using PuTranslations.Properties;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        private bool EditTornadoChart()
        {
            try
            {
                // Selection is dynamic, so each member below is resolved at run time; a missing
                // member throws and ends in the catch.
                dynamic selected = ConstantsExcel.Instance.Application.Selection;
                if (selected == null) return false;
                if (selected.ShapeRange == null) return false;
                if (selected.ShapeRange.Count != 1) return false;
                if (selected.ShapeRange.Name != TornadoManagerExcel.Instance.ChartShapeName) return false;

                if (selected.ShapeRange.AlternativeText == "") return false;

                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as false instead of propagating.
                LogHelper.Error(ex);
                return false;
            }
        }

        private string EDIT_TORNADO_CHART_ICON()
        {
            return "create_tornado_128x110.png";
        }
        private string EDIT_TORNADO_CHART_TITLE()
        {
            return Translations.SELECT_MAP_SHAPES;
        }
    }
}
