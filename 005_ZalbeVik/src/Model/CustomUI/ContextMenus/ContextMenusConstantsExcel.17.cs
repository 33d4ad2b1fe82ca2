/*
 * Supplies the callbacks for a context menu on a waterfall chart in Excel. One callback decides
 * whether the menu appears, some return its translated labels and image name, and the rest run its
 * actions. The visibility check reads the live Excel selection late-bound and accepts only a
 * single shape whose name matches the waterfall manager's chart shape name. Each action checks the
 * license first, and without a valid one it logs a warning and stops; otherwise it hands off to
 * the shared WaterfallManagerExcel instance. Callbacks that can fail log the exception instead of
 * letting it reach the host.
 */
#region ========== USING ==========
using ZaltaVan.Model.Helpers;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Waterfall;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using System;
using System.Drawing.Imaging;
using PuCommon.Model.Logging;
#endregion

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
  partial class ContextMenusConstantsExcel : ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.ContextMenusConstants
  {
    #region ========== CUSTOM METHODS ==========
    /// <summary>
    /// Returns true only when every test passes. The &amp;&amp; chain short-circuits, so Count,
    /// Name and AlternativeText are read only after ShapeRange is non-null. A single matching shape
    /// with empty alternative text is still rejected.
    /// </summary>
    internal bool WaterfallsSelectChartShapesMenu()
    {
      try
      {
        dynamic selection = ConstantsExcel.Instance.Application.Selection;
        if (selection != null) // if the current selection is supported 
        {
          // filter: if the selection contains a shape
          if ((selection.ShapeRange != null) && (selection.ShapeRange.Count == 1) && (selection.ShapeRange.Name == WaterfallManagerExcel.Instance.ChartShapeName) && (selection.ShapeRange.AlternativeText != string.Empty))
          {
            // only display the context menu when a chart is selected 
            return true;
          }
        }
      }
      catch (Exception ex)
      {
        // Any failure of the late-bound calls is logged and falls through to false, which hides
        // the menu. One example is a selection type that lacks the members used.
        LogHelper.Error(ex);
      }
      return false;
    }
    #region ========== DATA ==========
    internal string WaterfallsSelectChartShapesDataLabel()
    {
      return Translations.DATA;
    }
    internal void WaterfallsSelectChartShapesData()
    {
      try
      {
        // Each action repeats this guard: without a valid license the action is skipped and only a
        // warning is logged.
        if (!LicenseManager.Instance.IsValidLicense)
        {
          LogHelper.Warning("This feature is only available in Premium version");
          return;
        }
        WaterfallManagerExcel.Instance.SelectData();
      }
      catch (Exception ex)
      {
        LogHelper.Error(ex);
      }
    }
    internal string WaterfallsSelectChartShapesDataLabelsLabel()
    {
      return Translations.DATA_LABELS;
    }
    internal void WaterfallsSelectChartShapesDataLabels()
    {
      try
      {
        if (!LicenseManager.Instance.IsValidLicense)
        {
          LogHelper.Warning("This feature is only available in Premium version");
          return;
        }
        WaterfallManagerExcel.Instance.SelectDataLabels();
      }
      catch (Exception ex)
      {
        LogHelper.Error(ex);
      }
    }
    internal string WaterfallsSelectChartShapesCategoriesLabel()
    {
      return Translations.CATEGORIES;
    }
    internal void WaterfallsSelectChartShapesCategories()
    {
      try
      {
        if (!LicenseManager.Instance.IsValidLicense)
        {
          LogHelper.Warning("This feature is only available in Premium version");
          return;
        }
        WaterfallManagerExcel.Instance.SelectCategories();
      }
      catch (Exception ex)
      {
        LogHelper.Error(ex);
      }
    }
    internal string WaterfallsSelectChartShapesLegendLabel()
    {
      return Translations.LEGEND;
    }
    internal void WaterfallsSelectChartShapesLegend()
    {
      try
      {
        if (!LicenseManager.Instance.IsValidLicense)
        {
          LogHelper.Warning("This feature is only available in Premium version");
          return;
        }
        WaterfallManagerExcel.Instance.SelectLegend();
      }
      catch (Exception ex)
      {
        LogHelper.Error(ex);
      }
    }
    #endregion
    internal string WaterfallsSelectChartShapesToolsImage()
    {
      return "selection_pane_101x115.png";
    }
    internal string WaterfallsSelectChartShapesToolsLabel()
    {
      return Translations.REFRESH_WATERFALLS;
    }
    #endregion

  }
}
