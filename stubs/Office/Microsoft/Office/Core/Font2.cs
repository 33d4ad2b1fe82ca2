// Stand-in for Office's Microsoft.Office.Core.Font2 (Office type library): a plain interface, called members only.
// Merged from the project's two embedded copies (004's and 006's Pu_Runtime_Fix).
namespace Microsoft.Office.Core
{
    public partial interface Font2 : _IMsoDispObj
    {
        MsoTriState Bold { get; set; }

        float Size { get; set; }

        /// <summary>
        /// The setter writes straight through to Office, so the value must be a valid underline
        /// type.
        /// </summary>
        MsoTextUnderlineType UnderlineStyle { get; set; }

        /// <summary>
        /// Fill, Glow, Reflection, Shadow and UnderlineColor are read-only here; their settings are
        /// changed through the returned format objects.
        /// </summary>
        FillFormat Fill { get; }

        GlowFormat Glow { get; }

        ReflectionFormat Reflection { get; }

        ShadowFormat Shadow { get; }

        ColorFormat UnderlineColor { get; }

        MsoTriState StrikeThrough { get; set; }

        /// <summary>
        /// The four script-specific font names (Ascii, ComplexScript, FarEast, Other) can differ
        /// from Name. Setting only Name may leave some scripts in another font.
        /// </summary>
        string Name { get; set; }

        string NameAscii { get; set; }

        string NameComplexScript { get; set; }

        string NameFarEast { get; set; }

        string NameOther { get; set; }
    }
}
