/*
 * Public enum with four export formats. Pptx is zero, so it is the default.
 */
namespace SydaRel.Model.SaveAndSend
{
    public enum ExportFormat
    {
        Pptx,
        Pdf,
        Ppsx,
        Png,
    }
}
