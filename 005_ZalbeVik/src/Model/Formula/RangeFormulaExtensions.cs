using Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.Formula
{
    internal static class RangeFormulaExtensions
    {
        /// <summary>
        /// Writes the formula into the range (A1 style, English function names).
        /// </summary>
        public static void SetFormula(this Range range, string formula)
        {
            range.Formula = formula;
        }
    }
}
