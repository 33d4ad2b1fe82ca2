/*
 * Finds the chart that owns a chart element by walking up the COM Parent chain from the element's
 * parent, and wraps the first Chart it finds in a PptChart with the caller's undo service.
 */
using System;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Ppt;

public static class PptChartHelper
{
    public static bool TryGetChartAncestor( dynamic chartChild, IOfficeUndoService undoService, out IOfficeChart chart )
    {
        chart = null;
        if ( chartChild == null )
            return false;

        var source = chartChild.Parent;
        try
        {
            while ( chart == null )
            {
                if ( source is Chart sourceChart )
                {
                    chart = new PptChart( sourceChart, undoService );
                } else
                {
                    // Reaching Application or a null Parent means no chart lies above the element.
                    if ( source is Application )
                        return false;
                    if ( source.Parent == null )
                        return false;

                    source = source.Parent;
                }
            }

            return true;
        } catch ( Exception ex )
        {
            LogHelper.Error( ex );
            return false;
        }
    }
}
