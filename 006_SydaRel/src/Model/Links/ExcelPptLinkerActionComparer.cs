using System.Collections.Generic;
using ZaltaVan.Model.Links;

namespace SydaRel.Model.Links
{
    /// <summary>
    /// Two actions are the same when they update the same link (its id) on the same shape of the same slide.
    /// </summary>
    internal class ExcelPptLinkerActionComparer : IEqualityComparer<IExcelPptLinkerAction>
    {
        public bool Equals(IExcelPptLinkerAction x, IExcelPptLinkerAction y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x is null || y is null) return false;
            return x.ShapeIdentifier == y.ShapeIdentifier && x.ExcelPptLinker.Id == y.ExcelPptLinker.Id;
        }

        public int GetHashCode(IExcelPptLinkerAction obj) => (obj.ShapeIdentifier + "|" + obj.ExcelPptLinker.Id).GetHashCode();
    }
}
