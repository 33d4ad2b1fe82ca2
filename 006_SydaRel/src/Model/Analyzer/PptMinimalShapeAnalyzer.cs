/*
 * Turns one shape into a string of properties, each followed by "__". The properties are
 * visibility and type, the placeholder kind for placeholders, rounded geometry and z-order, and
 * the alignment and margins of a text frame.
 */
using System;
using System.Text;
using PuOfficeComWrapper.Ppt;
using Microsoft.Office.Core;

namespace SydaRel.Model.Analyzer;

internal class PptMinimalShapeAnalyzer : IShapeAnalyzer
{
    private const string ELEMENT_SEPARATOR = "__";

    /// <summary>
    /// The four steps run in a fixed order that sets each field's position, so reordering them
    /// changes every signature produced.
    /// </summary>
    public string GetShapeSignature(PptShape shape)
    {
        var signature = new StringBuilder();

        SetStructureSignature(shape, signature);
        SetPlaceholderSignature(shape, signature);
        SetPositionSignature(shape, signature);
        SetTextSignature(shape, signature);
        
        return signature.ToString();
    }

    private static void SetStructureSignature(PptShape shape, StringBuilder signature)
    {
        signature.Append(shape.IsVisible);
        signature.Append(ELEMENT_SEPARATOR);
        signature.Append(shape.Type);
        signature.Append(ELEMENT_SEPARATOR);
    }

    private static void SetPlaceholderSignature(PptShape shape, StringBuilder signature)
    {
        // Only placeholders add this field, so a placeholder carries one more field than another
        // shape with the same geometry.
        if (shape.Type == MsoShapeType.msoPlaceholder)
        {
            signature.Append(shape.PlaceholderFormat.Type);
            signature.Append(ELEMENT_SEPARATOR);
        }
    }

    private static void SetPositionSignature(PptShape shape, StringBuilder signature)
    {
        // Rounding to two decimals hides tiny coordinate differences; a top of 100.456 becomes
        // 100.46. The z-order position is appended as it is.
        signature.Append(Math.Round(shape.Top, 2));
        signature.Append(ELEMENT_SEPARATOR);
        signature.Append(Math.Round(shape.Left, 2));
        signature.Append(ELEMENT_SEPARATOR);
        signature.Append(Math.Round(shape.Width, 2));
        signature.Append(ELEMENT_SEPARATOR);
        signature.Append(Math.Round(shape.Height, 2));
        signature.Append(ELEMENT_SEPARATOR);
        signature.Append(Math.Round(shape.Rotation, 2));
        signature.Append(ELEMENT_SEPARATOR);
        signature.Append(shape.ZOrderPosition);
        signature.Append(ELEMENT_SEPARATOR);
    }

    private static void SetTextSignature(PptShape shape, StringBuilder signature)
    {
        // Shapes without a text frame add nothing here. The margins are appended unrounded, unlike
        // the geometry above.
        if (shape.HasTextFrame())
        {
            signature.Append(shape.ParagraphFormatAlignment);
            signature.Append(ELEMENT_SEPARATOR);
            signature.Append(shape.MarginRight);
            signature.Append(ELEMENT_SEPARATOR);
            signature.Append(shape.MarginLeft);
            signature.Append(ELEMENT_SEPARATOR);
            signature.Append(shape.MarginBottom);
            signature.Append(ELEMENT_SEPARATOR);
            signature.Append(shape.MarginTop);
            signature.Append(ELEMENT_SEPARATOR);
        }
    }
}
