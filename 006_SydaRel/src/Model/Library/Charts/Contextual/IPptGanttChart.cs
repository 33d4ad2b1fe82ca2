/*
 * Gantt chart state for PowerPoint: a date range, a show-today flag with a CanShowToday getter,
 * change and workbook-closed events, EndUpdate, and shape-id matching.
 */
using System;
using System.ComponentModel;
using ZaltaVan.Model.Library.Charts.Contextual;

namespace SydaRel.Model.Library.Charts.Contextual
{
	internal interface IPptGanttChart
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
