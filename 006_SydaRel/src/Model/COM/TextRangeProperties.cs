/*
 * Bundles a PowerPoint TextRange and an Office TextRange2, so both can be passed around as one
 * read-only object.
 */
using Office = Microsoft.Office.Interop.PowerPoint;
using Core = Microsoft.Office.Core;

namespace SydaRel.Model.COM
{
    internal class TextRangeProperties
    {
        public TextRangeProperties(Office.TextRange textRange, Core.TextRange2 textRange2)
        {
            TextRange = textRange;
            TextRange2 = textRange2;
        }

        public Office.TextRange TextRange { get; }
        public Core.TextRange2 TextRange2 { get; }
    }
}
