/*
 * Reports whether the current Excel selection is exactly one shape named as the Sankey manager's
 * chart shape and carrying non-empty alternative text, and supplies a fixed image file name and a
 * translated resource string for the context menus. The check turns every failed condition,
 * including an exception, into false.
 */
using System;
using System.Resources;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using PuCommon.Model.Helpers;
using ZalbeVik.Model.Sankey;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        public bool EditSankeyChart()
        {
            try
            {
                // The selection is dynamic, so each member lookup binds at runtime; a selection
                // lacking ShapeRange or Name throws and ends in the catch below.
                dynamic selection = ZalbeVik.Model.Helpers.ConstantsExcel.Instance.Application.Selection;
                if (selection == null)
                {
                    return false;
                }

                if (selection.ShapeRange == null || selection.ShapeRange.Count != 1)
                {
                    return false;
                }

                if (selection.ShapeRange.Name != SankeyManagerExcel.Instance.ChartShapeName)
                {
                    return false;
                }

                if (selection.ShapeRange.AlternativeText == "")
                {
                    return false;
                }

                return true;

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }



        /// <summary>
        /// Creates nothing; it returns only a fixed image file name.
        /// </summary>
        public string CreateSankeyChart()
        {
            return "create_sankey_110x113.png";
        }

        public string CreateSankeyChartTranslations()
        {
            return PuTranslations.Properties.Translations.SELECT_WATERFALL_SHAPES;
        }


    }
}
