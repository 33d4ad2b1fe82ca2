/*
 * Equality comparer that treats link rows as equal when their LinkId matches, for hash-based
 * collections.
 */
using System.Collections.Generic;

namespace SydaRel.ViewModels.Links
{
    internal class ExcelPptLinkerViewModelIdComparer : IEqualityComparer<ExcelPptLinkerViewModel>
    {
        public bool Equals(ExcelPptLinkerViewModel x, ExcelPptLinkerViewModel y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            // A single null is unequal; two nulls were already equal above.
            if (x is null || y is null)
            {
                return false;
            }

            return x.LinkIdEquals(y);
        }

        public int GetHashCode(ExcelPptLinkerViewModel obj) => obj.GetLinkIdHashCode();
    }
}
