namespace PuOfficeComWrapper.Ppt
{
    public partial class PptShape
    {
        /// <summary>
        /// The shape's whole text as a TextRange2 wrapper.
        /// </summary>
        public PptTextRange2 TextRange2 => new PptTextRange2(GetTextRange2());
    }
}
