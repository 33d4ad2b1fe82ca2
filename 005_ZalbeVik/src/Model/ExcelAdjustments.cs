/*
 * Adapts an Excel shape's Adjustments collection to the PuAdjustments base, passing its count to
 * the base constructor and forwarding each indexed get and set straight to the wrapped collection.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Office;

namespace ZalbeVik.Model
{
    public class ExcelAdjustments : PuAdjustments
    {
        private readonly Adjustments _adjustments;

        public ExcelAdjustments(Adjustments adjustments)
            : base(adjustments.Count)
        {
            _adjustments = adjustments;
        }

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
