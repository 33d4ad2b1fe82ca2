/*
 * Works out whether an Excel workbook is hosted as an embedded OLE object by checking whether its
 * COM object has an OLE client site. Any failure is logged and reported as not embedded.
 */
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Helpers;
using System;
using System.Runtime.InteropServices;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.COM
{
    internal static class ExcelOleHelper
    {
        public static bool IsEmbedded(Workbook workbook)
        {
            if (workbook == null)
                return false;
            
            try
            {
                var objOle = workbook as Microsoft.VisualStudio.OLE.Interop.IOleObject;
                // A workbook that does not expose IOleObject cannot be embedded, so this is not an
                // error.
                if (objOle == null)
                    return false;

                Microsoft.VisualStudio.OLE.Interop.IOleClientSite objSite;
                objOle.GetClientSite(out objSite);

                if (objSite != null)
                {
                    // The client site is only needed to test for its presence, so the reference is
                    // released straight away.
                    Marshal.ReleaseComObject(objSite);
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }

            return false;
        }
    }
}
