/*
 * Declares lookups that report success as a bool and hand back the selected shape or chart.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.COM
{
    public interface ISelectionHelper
    {
        bool TryGetShape(out Shape shape);
        bool TryGetChart(out Chart chart);
    }
}
