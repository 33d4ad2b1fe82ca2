/*
 * Gantt chart contract: date range, a today marker that CanShowToday may rule out, change and
 * workbook-closed events, and shape-id ownership checks.
 */
using System;
using System.ComponentModel;

namespace SydaRel.Model.Charts
{
    interface IPptGanttChart
    {
        DateTime DateFrom { get; set; }
        DateTime DateTo { get; set; }
        bool CanShowToday { get; }
        bool IsShowToday { get; set; }

        event EmbeddedWorkbookClosedEventHandler WorkbookClosed;
        event PropertyChangedEventHandler PropertyChanged;

        void EndUpdate();
        bool IsGanttShapeId(int shapeId);
    }
}
