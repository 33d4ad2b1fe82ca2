/*
 * Gives read-only access to the active slide and color helper, plus a font helper and VBA module
 * that callers may replace.
 */
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Vbe.Interop;
using SydaRel.Model.Helpers;

namespace SydaRel.Model.Interfaces
{
    internal interface IConstantsPpt
    {
        Slide ActiveSlide { get; }
        OfficeColorHelperPpt ColorHelper { get; }
        OfficeFontHelperPpt FontHelper { get; set; }
        VBComponent Module { get; set; }
    }
}
