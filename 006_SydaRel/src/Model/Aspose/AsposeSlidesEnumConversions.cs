/*
 * Extension methods that map PowerPoint interop enums to Aspose.Slides values, and Aspose fill
 * enums back to Office core values. Save types are mapped case by case, and any type not listed
 * throws. Pattern and texture values are mapped by building the Office member name from the Aspose
 * name, with the mixed value when no such name exists.
 */
using System;
using Microsoft.Office.Interop.PowerPoint;
using Aspose.Slides.Export;

namespace SydaRel.Model.Aspose;

internal static class AsposeSlidesEnumConversions
{
    #region Aspose Save Format

    /// <summary>
    /// Maps a PowerPoint save-as type to the Aspose save format for the same kind of file; for
    /// example, ppSaveAsOpenXMLTemplate becomes Potx.
    /// </summary>
    public static SaveFormat ConvertToAsposeSaveFormat(this PpSaveAsFileType fileType)
    {
        switch (fileType)
        {
            case PpSaveAsFileType.ppSaveAsPresentation:
                return SaveFormat.Ppt;
            case PpSaveAsFileType.ppSaveAsTemplate:
                return SaveFormat.Pot;
            case PpSaveAsFileType.ppSaveAsShow:
                return SaveFormat.Pps;
            // Both the default type and the Open XML presentation type give Pptx.
            case PpSaveAsFileType.ppSaveAsDefault:
                return SaveFormat.Pptx;
            // All three HTML variants map to the single Aspose Html format.
            case PpSaveAsFileType.ppSaveAsHTML:
            case PpSaveAsFileType.ppSaveAsHTMLv3:
            case PpSaveAsFileType.ppSaveAsHTMLDual:
                return SaveFormat.Html;
            case PpSaveAsFileType.ppSaveAsGIF:
                return SaveFormat.Gif;
            case PpSaveAsFileType.ppSaveAsTIF:
                return SaveFormat.Tiff;
            case PpSaveAsFileType.ppSaveAsOpenXMLPresentation:
                return SaveFormat.Pptx;
            case PpSaveAsFileType.ppSaveAsOpenXMLPresentationMacroEnabled:
                return SaveFormat.Pptm;
            case PpSaveAsFileType.ppSaveAsOpenXMLTemplate:
                return SaveFormat.Potx;
            case PpSaveAsFileType.ppSaveAsOpenXMLTemplateMacroEnabled:
                return SaveFormat.Potm;
            case PpSaveAsFileType.ppSaveAsOpenXMLShow:
                return SaveFormat.Ppsx;
            case PpSaveAsFileType.ppSaveAsOpenXMLShowMacroEnabled:
                return SaveFormat.Ppsm;
            case PpSaveAsFileType.ppSaveAsPDF:
                return SaveFormat.Pdf;
            case PpSaveAsFileType.ppSaveAsXPS:
                return SaveFormat.Xps;
            case PpSaveAsFileType.ppSaveAsXMLPresentation:
                return SaveFormat.Xml;
            case PpSaveAsFileType.ppSaveAsOpenDocumentPresentation:
                return SaveFormat.Odp;
            // Any type not listed above throws, so callers may pass only the types handled here.
            default:
                throw new ArgumentOutOfRangeException(nameof(fileType), fileType, null);
        }
    }

    #endregion

    /// <summary>
    /// Aspose and Office name the same patterns and tile alignments alike; a name Office lacks
    /// gives the mixed value.
    /// </summary>
    public static Microsoft.Office.Core.MsoPatternType ToPuPatternType(this global::Aspose.Slides.PatternStyle style) =>
        Enum.TryParse("msoPattern" + style, out Microsoft.Office.Core.MsoPatternType type) ? type : Microsoft.Office.Core.MsoPatternType.msoPatternMixed;

    /// <summary>
    /// Works like the pattern conversion: an Aspose member named Center would be looked up as
    /// "msoTextureCenter". Enum.TryParse matches case-sensitively here. A value with no name turns
    /// into a string such as "msoTexture7", which fails to parse and gives the mixed value.
    /// </summary>
    public static Microsoft.Office.Core.MsoTextureAlignment ToPuTextureAlignment(this global::Aspose.Slides.RectangleAlignment alignment) =>
        Enum.TryParse("msoTexture" + alignment, out Microsoft.Office.Core.MsoTextureAlignment type) ? type : Microsoft.Office.Core.MsoTextureAlignment.msoTextureAlignmentMixed;
}
