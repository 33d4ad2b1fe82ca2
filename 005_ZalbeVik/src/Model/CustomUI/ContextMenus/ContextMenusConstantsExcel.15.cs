/*
 * Provides the Excel context-menu callbacks for the Sankey chart edit entry: a predicate that
 * decides from the current selection whether the entry applies, plus delegates that supply its
 * icon file and translated caption.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Windows;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.NotifyWindow;
using ZalbeVik.Model.Contexts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Sankey;
using ZalbeVik.Model.TagMarker;
using ZalbeVik.View;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        #region ----------------EDIT SANKEY------------------

        public static MenuItemSelectionFunction RefreshSankey = delegate
        {
            try
            {
                // Selection is read late-bound because its type depends on what is selected; a
                // selection without a ShapeRange makes the member access throw, which the catch
                // turns into false.
                dynamic selection = ConstantsExcel.Instance.Application.Selection;
                // Null checks come first so short-circuiting stops before Count, Name or
                // AlternativeText are read; exactly one shape with the chart name and non-empty
                // alternative text is required.
                if (selection == null || selection.ShapeRange == null || selection.ShapeRange.Count != 1 ||
                    selection.ShapeRange.Name != SankeyManagerExcel.Instance.ChartShapeName ||
                    selection.ShapeRange.AlternativeText == "") return false;
                
                return SankeyManagerExcel.Instance.HasCharts();
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as not applicable.
                LogHelper.Error(ex);
                return false;
            }
        };

        public static MenuItemSelectionString RefreshSankeyImage = delegate { return @"refresh_39x41.png"; };

        public static MenuItemSelectionString RefreshSankeyText = delegate { return Translations.EDIT_SANKEY_CHART; };

        #endregion
    }
}
