/*
 * Lets Word interop and Office core ColorFormat objects be colored directly with a PuColor. Each
 * extension forwards to a shared color helper: both Word overloads use the one on
 * ConstantsWord.Instance, and the Office core overload uses the one on OfficeGlobals.Instance.
 */
#region

using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model;
using OfficeCore = Microsoft.Office.Core;
using OfficeInterop = Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.Office;

#endregion

namespace CalreNix.Model.Helpers.Extensions;

internal static class ColorFormatExtension
{
    internal static void SetColor(this OfficeInterop.ColorFormat colorFormat, PuColor puColor)
    {
        ConstantsWord.Instance.ColorHelper.SetColor(colorFormat, puColor);
    }

    internal static void SetLineAndFillForeColor(this OfficeInterop.ColorFormat colorFormat, PuColor puColor)
    {
        ConstantsWord.Instance.ColorHelper.SetLineAndFillForeColor(colorFormat, puColor);
    }

    internal static void SetColor(this OfficeCore.ColorFormat colorFormat, PuColor puColor)
    {
        OfficeGlobals.Instance.ColorHelper.SetColor(colorFormat, puColor);
    }
}
