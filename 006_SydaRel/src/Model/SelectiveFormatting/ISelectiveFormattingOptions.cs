/*
 * Read-only formatting inputs: the text to match, paired apply and no-change flags for bold,
 * italic and underline, and a color no-change flag next to the NewHexaColor string. Color has no
 * separate apply flag.
 */
namespace SydaRel.Model.SelectiveFormatting
{
    internal interface ISelectiveFormattingOptions
    {
        string TextToFormat { get; }
        bool BoldApplyIsChecked { get; }
        bool BoldNoChangeIsChecked { get; }
        bool ItalicApplyIsChecked { get; }
        bool ItalicNoChangeIsChecked { get; }
        bool UnderlineNoChangeIsChecked { get; }
        bool UnderlineApplyIsChecked { get; }
        bool ColorNoChangeIsChecked { get; }
        string NewHexaColor { get; }
    }
}
