/*
 * Translates Aspose Cells formatting enums into their Excel interop counterparts, so that styles
 * read through Aspose can be applied to Excel objects. Each method is a switch expression that
 * maps one source value to one target value. Any value a method does not list throws
 * ArgumentOutOfRangeException. A border needs two calls: ToExcelLineStyleEnum gives the pattern
 * and ToExcelBorderWeightEnum gives the thickness, because Excel keeps these apart while Aspose
 * folds both into one CellBorderType. In the same way, horizontal and vertical alignment come from
 * the same TextAlignmentType through two different methods.
 */
using Microsoft.Office.Interop.Excel;
using System;
using AsposeCells = Aspose.Cells;

namespace ZaltaVan.Model.Aspose.Excel
{
    /// <summary>
    /// Enum values conversions between Aspose Cells and Microsoft Excel interop
    /// </summary>
    public static class AsposeToExcelEnumConvertersExtension
    {
        /// <summary>
        /// Converts <see cref = "AsposeCells.FontUnderlineType" />
        /// to <see cref = "XlUnderlineStyle" />
        /// </summary>
        public static XlUnderlineStyle ToExcelEnum(this AsposeCells.FontUnderlineType underlineType)
        {
            // Only five underline kinds are listed. Any other FontUnderlineType value falls to the
            // discard arm and throws.
            return underlineType switch
            {
                AsposeCells.FontUnderlineType.None => XlUnderlineStyle.xlUnderlineStyleNone,
                AsposeCells.FontUnderlineType.Single => XlUnderlineStyle.xlUnderlineStyleSingle,
                AsposeCells.FontUnderlineType.Double => XlUnderlineStyle.xlUnderlineStyleDouble,
                AsposeCells.FontUnderlineType.SingleAccounting => XlUnderlineStyle.xlUnderlineStyleSingleAccounting,
                AsposeCells.FontUnderlineType.DoubleAccounting => XlUnderlineStyle.xlUnderlineStyleDoubleAccounting,
                _ => throw new System.ArgumentOutOfRangeException(nameof(underlineType), underlineType, $"Conversion not suported for {underlineType}")
            };
        }

        /// <summary>
        /// Maps a <see cref = "AsposeCells.CellBorderType" />
        /// to a Excell <see cref = "XlLineStyle" />
        /// </summary>
        public static XlLineStyle ToExcelLineStyleEnum(this AsposeCells.CellBorderType borderType)
        {
            // Several thickness-only kinds collapse to the same pattern: Thin, Medium, Hair and
            // Thick all give xlContinuous, and Dashed and MediumDashed both give xlDash. The
            // thickness lost here is carried by ToExcelBorderWeightEnum. For example, Medium
            // yields xlContinuous plus xlMedium, while MediumDashed yields xlDash plus xlMedium.
            return borderType switch
            {
                AsposeCells.CellBorderType.None => XlLineStyle.xlLineStyleNone,
                AsposeCells.CellBorderType.Double => XlLineStyle.xlDouble,
                AsposeCells.CellBorderType.Thin => XlLineStyle.xlContinuous,
                AsposeCells.CellBorderType.Medium => XlLineStyle.xlContinuous,
                AsposeCells.CellBorderType.Hair => XlLineStyle.xlContinuous,
                AsposeCells.CellBorderType.Thick => XlLineStyle.xlContinuous,
                AsposeCells.CellBorderType.MediumDashed => XlLineStyle.xlDash,  // Tirets moyens
                AsposeCells.CellBorderType.Dotted => XlLineStyle.xlDot,
                AsposeCells.CellBorderType.Dashed => XlLineStyle.xlDash,  // Tirets
                AsposeCells.CellBorderType.DashDot => XlLineStyle.xlDashDot, // Tirets-point
                AsposeCells.CellBorderType.DashDotDot => XlLineStyle.xlDashDotDot,
                AsposeCells.CellBorderType.MediumDashDotDot => XlLineStyle.xlDashDotDot,
                AsposeCells.CellBorderType.MediumDashDot => XlLineStyle.xlDashDot, // Tirets-point moyens
                AsposeCells.CellBorderType.SlantedDashDot => XlLineStyle.xlSlantDashDot,
                _ => throw new ArgumentOutOfRangeException(nameof(borderType), borderType, $"Conversion not suported for {borderType}")
            };
        }

        /// <summary>
        /// Maps a <see cref = "AsposeCells.CellBorderType" />
        /// to a Excell <see cref = "XlBorderWeight" />
        /// </summary>
        public static XlBorderWeight ToExcelBorderWeightEnum(this AsposeCells.CellBorderType borderType)
        {
            // Gives the thickness half of a border. Plain dashed, dotted and dash-dot kinds give
            // xlThin, their Medium variants give xlMedium, Hair gives xlHairline and Thick gives
            // xlThick. Double also gives xlThin. None returns xlMedium, so the weight alone cannot
            // tell an absent border from a medium one. Read it together with ToExcelLineStyleEnum,
            // which gives xlLineStyleNone for that case.
            return borderType switch
            {
                AsposeCells.CellBorderType.None => XlBorderWeight.xlMedium,  // Pas de ligne
                AsposeCells.CellBorderType.Thin => XlBorderWeight.xlThin,
                AsposeCells.CellBorderType.Medium => XlBorderWeight.xlMedium,
                AsposeCells.CellBorderType.Dashed => XlBorderWeight.xlThin,  // Pas d'équivalent, utilise Thin
                AsposeCells.CellBorderType.Dotted => XlBorderWeight.xlThin,  // Pas d'équivalent, utilise Thin
                AsposeCells.CellBorderType.Thick => XlBorderWeight.xlThick,
                AsposeCells.CellBorderType.Double => XlBorderWeight.xlThin,
                AsposeCells.CellBorderType.Hair => XlBorderWeight.xlHairline,
                AsposeCells.CellBorderType.MediumDashed => XlBorderWeight.xlMedium, // Tirets moyens
                AsposeCells.CellBorderType.DashDot => XlBorderWeight.xlThin,  // Tirets-point
                AsposeCells.CellBorderType.MediumDashDot => XlBorderWeight.xlMedium,   // Tirets-point moyens
                AsposeCells.CellBorderType.MediumDashDotDot => XlBorderWeight.xlMedium,
                AsposeCells.CellBorderType.DashDotDot => XlBorderWeight.xlThin,// Tirets-point-point
                AsposeCells.CellBorderType.SlantedDashDot => XlBorderWeight.xlThin,    // Tirets-point en pente
                _ => throw new ArgumentOutOfRangeException(nameof(borderType), borderType, $"Conversion not suported for {borderType}")
            };
        }

        /// <summary>
        /// Converts <see cref = "AsposeCells.TextAlignmentType" />
        /// to <see cref = "XlHAlign" />
        /// </summary>
        public static XlHAlign ToExcelXlHAlignEnum(this AsposeCells.TextAlignmentType alignment)
        {
            // Accepts only the horizontal members of TextAlignmentType. A vertical-only value such
            // as Top or Bottom falls to the discard arm and throws ArgumentOutOfRangeException.
            // Center, Justify and Distributed are valid both here and in ToExcelXlVAlignEnum.
            return alignment switch
            {
                AsposeCells.TextAlignmentType.Left => XlHAlign.xlHAlignLeft,
                AsposeCells.TextAlignmentType.Right => XlHAlign.xlHAlignRight,
                AsposeCells.TextAlignmentType.Center => XlHAlign.xlHAlignCenter,
                AsposeCells.TextAlignmentType.CenterAcross => XlHAlign.xlHAlignCenterAcrossSelection,
                AsposeCells.TextAlignmentType.Fill => XlHAlign.xlHAlignFill,
                AsposeCells.TextAlignmentType.General => XlHAlign.xlHAlignGeneral,
                AsposeCells.TextAlignmentType.Justify => XlHAlign.xlHAlignJustify,
                AsposeCells.TextAlignmentType.Distributed => XlHAlign.xlHAlignDistributed,
                _ => throw new System.ArgumentOutOfRangeException(nameof(alignment), alignment, $"Conversion not suported for {alignment}")
            };
        }

        /// <summary>
        /// Converts <see cref = "AsposeCells.TextAlignmentType" />
        /// to <see cref = "XlVAlign" />
        /// </summary>
        public static XlVAlign ToExcelXlVAlignEnum(this AsposeCells.TextAlignmentType alignment)
        {
            // Accepts only the five values that have a vertical meaning. Left, Right, General,
            // Fill and CenterAcross all throw, so a caller must know which axis an alignment value
            // belongs to before converting it.
            return alignment switch
            {
                AsposeCells.TextAlignmentType.Top => XlVAlign.xlVAlignTop,
                AsposeCells.TextAlignmentType.Bottom => XlVAlign.xlVAlignBottom,
                AsposeCells.TextAlignmentType.Center => XlVAlign.xlVAlignCenter,
                AsposeCells.TextAlignmentType.Distributed => XlVAlign.xlVAlignDistributed,
                AsposeCells.TextAlignmentType.Justify => XlVAlign.xlVAlignJustify,
                _ => throw new System.ArgumentOutOfRangeException(nameof(alignment), alignment, $"Conversion not suported for {alignment}")
            };
        }
    }
}
