/*
 * Sends a presentation's file through the shared Outlook helper as the single attachment, passing
 * its file name without extension plus null and empty values for the remaining arguments.
 */
using System.Collections.Generic;
using System.IO;
using ZaltaVan.Model.Helpers;

namespace SydaRel.Model.Helpers
{
    public class OutlookHelperPpt
    {
        public static void SendWithOutlook(Microsoft.Office.Interop.PowerPoint.Presentation presentation)
        {
            var attachmentList = new List<string> {presentation.FullName};
            OutlookHelper.Instance.SendWithOutlook(null, null, string.Empty, Path.GetFileNameWithoutExtension(presentation.FullName), attachmentList);
        }
    }
}
