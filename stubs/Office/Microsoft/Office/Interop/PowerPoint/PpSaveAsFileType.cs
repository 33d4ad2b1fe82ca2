// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType (Microsoft.Office.Interop.PowerPoint), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpSaveAsFileType
    {
        ppSaveAsPresentation = 1,
        ppSaveAsTemplate = 5,
        ppSaveAsShow = 7,
        ppSaveAsDefault = 11,
        ppSaveAsHTML = 12,
        ppSaveAsHTMLv3 = 13,
        ppSaveAsHTMLDual = 14,
        ppSaveAsGIF = 16,
        ppSaveAsPNG = 18,
        ppSaveAsTIF = 21,
        ppSaveAsOpenXMLPresentation = 24,
        ppSaveAsOpenXMLPresentationMacroEnabled = 25,
        ppSaveAsOpenXMLTemplate = 26,
        ppSaveAsOpenXMLTemplateMacroEnabled = 27,
        ppSaveAsOpenXMLShow = 28,
        ppSaveAsOpenXMLShowMacroEnabled = 29,
        ppSaveAsPDF = 32,
        ppSaveAsXPS = 33,
        ppSaveAsXMLPresentation = 34,
        ppSaveAsOpenDocumentPresentation = 35,
    }
}
