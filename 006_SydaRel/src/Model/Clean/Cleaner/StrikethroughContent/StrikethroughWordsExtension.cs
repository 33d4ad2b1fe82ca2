using System.Collections.Generic;
using Microsoft.Office.Core;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.StrikethroughContent
{
    internal static class StrikethroughWordsExtension
    {
        /// <summary>
        /// The struck-through runs of the shape's text, each with its run (from 1) and a length of one run.
        /// </summary>
        public static List<PuStrikethroughValue> GetStrikethroughWords(this PptShape pptShape)
        {
            var words = new List<PuStrikethroughValue>();
            var textRange = pptShape.TextRange2.InteropTextRange;
            var runsCount = textRange.get_Runs(-1, -1).Count;
            for (var i = 1; i <= runsCount; i++)
            {
                var run = textRange.get_Runs(i, 1);
                if (run.Font.StrikeThrough == MsoTriState.msoTrue && !string.IsNullOrWhiteSpace(run.Text))
                {
                    words.Add(new PuStrikethroughValue(run.Text, i, 1));
                }
            }

            return words;
        }
    }
}
