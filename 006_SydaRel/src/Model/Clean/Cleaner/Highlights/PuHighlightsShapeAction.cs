/*
 * Base for highlight actions: for each text range a shape traversal passes in, it checks each run
 * for highlighting and hands every highlighted run to ExecuteHighlight in run order.
 */
using SydaRel.Model.ShapeAction;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.Highlights
{
    /// <summary>
    /// Base class for all managing highlights actions
    /// </summary>
    internal abstract class PuHighlightsShapeAction : ShapeActionBase
    {
        public int HighlightsCount { get; protected set; }

        public override void Execute(PptTextRange2 textRange)
        {
            // A single-run range is tested as a whole. Otherwise runs 1 to RunsCount are tested
            // one at a time, and a range with zero runs reaches none.
            if (textRange.RunsCount == 1)
            {
                if (textRange.HasHighlight)
                    ExecuteHighlight(textRange);
            }
            else
            {
                for (int i = 1; i <= textRange.RunsCount; i++)
                {
                    PptTextRange2 textRange2 = textRange.Runs(i, 1);

                    if (textRange2.HasHighlight)
                        ExecuteHighlight(textRange2);
                }
            }
        }

        protected abstract void ExecuteHighlight(PptTextRange2 textRange);


    }


}
