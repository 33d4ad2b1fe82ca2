/*
 * Adds a private Word shape extension that hands the shape to TryRemoveBevelDynamic and returns
 * its result unchanged.
 */
using Microsoft.Office.Interop.Word;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Eventing;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Point = System.Windows.Point;
using Word = Microsoft.Office.Interop.Word;

namespace CalreNix.Model.COM
{        
    public static partial class WordShapeExtension
    {        
        /// <summary>
        /// Being private, it is callable only inside the WordShapeExtension partial class.
        /// </summary>
        private static bool TryRemoveBevel(this Word.Shape shape)
{
    return TryRemoveBevelDynamic(shape);
}
    }    
}
