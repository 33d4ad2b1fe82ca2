using Microsoft.Office.Interop.PowerPoint;

namespace PuOfficeComWrapper.Ppt
{
    public partial class PptShape
    {
        /// <summary>
        /// The shape's whole text range, as Office gives it (Replace, Find, Characters).
        /// </summary>
        public TextRange TextRange => GetTextRange();

        /// <summary>
        /// The first occurrence of the text after the given position of the shape's text.
        /// </summary>
        public TextRange TextFrameTextFind(string findWhat, int after) => GetTextRange().Find(findWhat, after);

        /// <summary>
        /// Characters of the shape's text (all of it by default), as Office's Characters gives them.
        /// </summary>
        public TextRange TextFrameTextCharacters(int start = -1, int length = -1) => GetTextRange().Characters(start, length);
    }
}
