using Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;

namespace CalreNix.Model.COM
{
    /// <summary>
    /// A static class that implements interface methods for <see cref="Microsoft.Office.Interop.Word.Shape"/>.
    /// </summary>
    public static partial class WordShapeExtension
    {
    }
}
