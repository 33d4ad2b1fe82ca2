using System;
using GalaSoft.MvvmLight.Command;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZalbeVik.Model.Artifacts.CustomUI;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Waterfall;
using PuCommon.Model.Helpers;
#if OFFICE
using office = Microsoft.Office.Core;
#else
using Aspose.Cells;
using PuCommon.Model.Logging;
#endif

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    /// <summary>
    /// A class containing context menu callbacks in Microsoft Excel.
    /// </summary>
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        /// <summary>
        /// Enables or disables the ability to edit a Waterfall chart in Excel.
        /// </summary>
        /// <param name="control">An <see cref="office.IRibbonControl"/> instance.</param>
        /// <returns>
        /// True, if enabled; otherwise, false.
        /// </returns>
        /// <remarks>Editing is disabled if the selection cannot be inspected.</remarks>
        public bool EditWaterfallChart(office.IRibbonControl? control)
        {
            //Identify if editing is enabled
            try
            {
                dynamic activeShape = ConstantsExcel.Instance.Application.Selection;

                if ((activeShape == null) || (activeShape.ShapeRange == null) || (activeShape.ShapeRange.Count != 1) || (activeShape.ShapeRange.Name != WaterfallManagerExcel.Instance.ChartShapeName))
                    return false;

                if (activeShape.ShapeRange.AlternativeText == "")
                    return false;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the Waterfall chart creation chart icon name, including the file name extension.
        /// </summary>
        /// <param name="control">An <see cref="office.IRibbonControl"/> object representing the control triggering the icon retrieval.</param>
        /// <returns>A string containing the Waterfall chart creation chart icon name and extension.</returns>
        public string GetWaterfallChartIcon(office.IRibbonControl? control)
        {
            return "create_waterfall_123x110.png";
        }

        /// <summary>
        /// Returns the tooltip text displayed when hovering over the edit Waterfall chart context
        /// menu or ribbon control.
        /// </summary>
        /// <param name="control">The ribbon control instance invoking the tooltip.</param>
        /// <returns>
        /// A localized string containing the tooltip text for the Waterfall chart control.
        /// </returns>
        public string GetWaterfallChartSuperTipText(office.IRibbonControl? control)
        {
            return PuTranslations.Properties.Translations.SELECT_TORNADO_SHAPES;
        }
    }
}
