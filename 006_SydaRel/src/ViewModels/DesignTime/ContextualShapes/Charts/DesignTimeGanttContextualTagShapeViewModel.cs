/*
 * Gives the Gantt contextual view a stub chart instead of a live one. DesignGanttChart keeps dates
 * and today flags as plain properties, does nothing on EndUpdate, and IsGanttShapeId returns false
 * for any id.
 */
using System;
using System.Windows.Interop;
using ZaltaVan.Model.Office;
using SydaRel.Model.Charts;
using SydaRel.ViewModels.ContextualShapes.Charts;

namespace SydaRel.ViewModels.DesignTime.ContextualShapes.Charts
{
    class DesignTimeGanttContextualTagShapeViewModel : GanttContextualViewModel
    {
        public DesignTimeGanttContextualTagShapeViewModel(IOfficeColorProvider colorProvider)
            : base(colorProvider, new DesignGanttChart())
        {

        }

        private class DesignGanttChart : IPptGanttChart
        {
            public DateTime DateFrom { get; set; }
            public DateTime DateTo { get; set; }
            public bool CanShowToday { get; set; }
            public bool IsShowToday { get; set; }
            /// <summary>
            /// Both events exist only to satisfy IPptGanttChart. Nothing in this stub raises them.
            /// </summary>
            public event EmbeddedWorkbookClosedEventHandler WorkbookClosed;
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            public void EndUpdate()
            {
            }

            public bool IsGanttShapeId(int shapeId)
            {
                return false;
            }
        }
    }

}
