// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.PpViewType (Microsoft.Office.Interop.PowerPoint), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpViewType
    {
        ppViewSlide = 1,
        ppViewSlideMaster = 2,
        ppViewNotesPage = 3,
        ppViewHandoutMaster = 4,
        ppViewNotesMaster = 5,
        ppViewOutline = 6,
        ppViewSlideSorter = 7,
        ppViewTitleMaster = 8,
        ppViewNormal = 9,
        ppViewPrintPreview = 10,
        ppViewThumbnails = 11,
        ppViewMasterThumbnails = 12,
    }
}
