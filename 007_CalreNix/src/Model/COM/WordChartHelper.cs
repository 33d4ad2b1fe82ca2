using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using System;

using WORD = Microsoft.Office.Interop.Word;

namespace CalreNix.Model.COM
{
    public static class WordChartHelper
    {
        /// <summary>
        /// Try to get chart ancestor if any.
        /// It can be a new feature to get the series i hovered for example.
        /// So nothing is saved for undo.
        /// </summary>
        /// <param name="chartChild">Chart element</param>
        /// <param name="undoService">Undo service</param>
        /// <param name="chart">Chart as IOfficeChart</param>
        /// <returns>True if there is a chart ancestor. False otherwise</returns>
        public static bool TryGetChartAncestor(dynamic chartChild, IOfficeUndoService undoService, out IOfficeChart chart)
        {
            chart = null;
            if (chartChild == null)
            {
                return false;
            }

            // The search starts at the parent, so a Chart passed in itself is not found; a chart
            // element nested under another chart element still is.
            var child = chartChild.Parent;
            try
            {
                while (chart == null)
                {
                    // Walks up the COM Parent chain until a Chart is met; reaching the Application
                    // means the element is outside any chart.
                    if (child is WORD.Chart c)
                    {
                        chart = new WordChart(c, undoService);
                    }
                    else
                       if (child is WORD.Application)
                    {
                        return false;
                    }
                    else
                    {
                        if (child.Parent != null)
                        {
                            child = child.Parent;
                        }
                        else
                        {
                            // A null parent ends the walk with chart still null, yet the method
                            // returns true here, so callers should also check chart for null.
                            break;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }
    }
}
