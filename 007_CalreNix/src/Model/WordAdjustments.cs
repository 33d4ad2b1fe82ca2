/*
 * Adapts a Word shape's Adjustments collection to PuAdjustments: the base gets a NullUndoService
 * and the adjustment count, and the two overrides read and write the Word collection directly.
 */
namespace CalreNix.Model
{
    using ZaltaVan.Model.Office;
    using ZaltaVan.Model.Services;
    using AdjustmentsWrd = Microsoft.Office.Interop.Word.Adjustments;

    /// <summary>
    /// Adjustments
    /// </summary>
    public class WordAdjustments : PuAdjustments
    {
        private readonly AdjustmentsWrd _adjustments;

        public WordAdjustments(AdjustmentsWrd adjustments)
            : base(new NullUndoService(), adjustments.Count)
        {
            _adjustments = adjustments;
        }

        /// <summary>
        /// The index reaches Word unchanged, and Word's Adjustments collection is indexed from 1.
        /// </summary>
        protected override void SetAdjustment(int index, float value)
        {
            _adjustments[index] = value;
        }

        protected override float GetAdjustment(int index)
        {
            return _adjustments[index];
        }
    }
}
